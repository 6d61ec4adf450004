/*
 * Wraps a native window handle with its style, position, size and opacity, observable messages,
 * resize and close events, activate, show and hide calls, and creation of a tray icon.
 */
using System;

namespace ZALSAREL.Windowing;

public enum NativeWindowStyle
{
	Popup,
	Overlapped,
	ToolWindow,
}

[global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "CA1815")]
public struct NativeWindowRect
{
	public int X;
	public int Y;
	public int Width;
	public int Height;
}

public enum NativeWindowMessage
{
	Unknown = -1,
	KeyboardFocusGained,
	KeyboardFocusLost,
	KeyboardKeyDown,
	KeyboardKeyUp,
}

public interface INativeWindow
{
	nint Handle { get; }

	NativeWindowStyle Style { get; }
	NativeWindowRect Rect { get; set; }
	float Opacity { get; set; }

	/// <summary>
	/// Each message arrives with its kind and two pointer-sized parameters, the first unsigned and
	/// the second signed.
	/// </summary>
	IObservable<(NativeWindowMessage, UIntPtr, IntPtr)> Message { get; }
	IObservable<(uint width, uint height)> SizeChanged { get; }
	IObservable<object> Closing { get; }
	IObservable<object> Closed { get; }

	void Activate();
	void Show();
	void Hide();

	ISysTray CreateSysTray(string tooltip);
}
