using System;
using ZALSAREL.Reactive;
using ZALSAREL.Settings;
using ZALSAREL.Windowing;
using Windows.Foundation;

namespace ZALSAREL.App;

/// <summary>
/// Application-wide window and lifecycle services.
/// </summary>
public interface IApp
{
    bool IsStore { get; }
    bool IsSystemConfigurationSupported { get; }
    bool IsDriverMismatch { get; }
    /// <summary>
    /// Current value plus changes of whether the main window is shown.
    /// </summary>
    IValueObservable<bool> MainWindowVisible { get; }
    /// <summary>
    /// Emits when the application starts exiting.
    /// </summary>
    IObservable<bool> Exiting { get; }
    string Location { get; }
    /// <summary>
    /// Native module instance handle of the application.
    /// </summary>
    IntPtr HInstance { get; }

    /// <summary>
    /// Starts the application again. The optional arguments are passed to the new instance.
    /// </summary>
    void RestartApp(string? arguments = null);

    /// <summary>
    /// Method to ensure that this application is in the foreground of its thread and in focus.
    /// </summary>
    void Activate();

    /// <summary>
    /// Brings the ZALSAREL window to the front and in focus.
    /// This may cause the window to be resized, if the new screen is different than the previous.
    /// </summary>
    void AdjustMainWindowSizeAndPosition();

    /// <summary>
    /// Brings the ZALSAREL window to the front and in focus.
    /// This does not resize the window, as it will bring it to the last known state.
    /// If there is no last known state (or the user requests an adjustment of the window size/position)
    /// then it will be given the ZALSAREL specific default condition.
    /// </summary>
    void RestoreMainWindowState();

    /// <summary>
    /// Creates a parent WinUI 3 window which can have content.
    /// This also creates child windows, which are Toolwarps.
    /// </summary>
    /// <param name="style">The style of window to create.</param>
    /// <param name="isOverlay">Whether the window to create is the in-game overlay.</param>
    INativeWindow CreateWindow(string text, object? content, NativeWindowStyle style, bool isOverlay);

    /// <summary>
    /// Reports when the window enters or leaves the narrow layout.
    /// </summary>
    IValueObservable<bool> IsNarrowState { get; }
    /// <summary>
    /// Current window size plus later size changes.
    /// </summary>
    IValueObservable<Size> WindowSizeChanged { get; }
    void QuitApp();
}
