/*
 * Declares the callback types used by the window layer: each handler except PerformOperation
 * receives the raising IWindow plus a typed event-args object, matching the events IWindow
 * exposes.
 */
namespace ZALSAREL.Wrappers.Win32;

/// <summary>
/// Callback with no sender, arguments or result.
/// </summary>
public delegate void PerformOperation();
public delegate void WindowMessageHandler(IWindow sender, WindowMessageEventArgs e);
public delegate void WindowMenuCommandHandler(IWindow sender, WindowMenuCommandEventArgs e);
public delegate void WindowSizeChangedHandler(IWindow sender, WindowSizeChangedEventArgs e);
public delegate void WindowSessionChangedHandler(IWindow sender, WindowSessionChangedEventArgs e);
public delegate void DisplaySettingsChangedHandler(IWindow sender, DisplaySettingsChangedEventArgs e);
public delegate void WindowHotkeyHandler(IWindow sender, WindowHotkeyEventArgs e);
/// <summary>
/// Raised before Closed, which uses a separate args type.
/// </summary>
public delegate void WindowClosingHandler(IWindow sender, WindowClosingEventArgs e);
public delegate void WindowClosedHandler(IWindow sender, WindowClosedEventArgs e);
