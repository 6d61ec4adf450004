using System;

namespace ZALSAREL.Wrappers.Win32;

/// <summary>
/// Event data and style types that IWindow and its handler delegates name.
/// </summary>
public class WindowMessageEventArgs : EventArgs { }
public class WindowMenuCommandEventArgs : EventArgs { }
public class WindowSizeChangedEventArgs : EventArgs { }
public class WindowSessionChangedEventArgs : EventArgs { }
public class DisplaySettingsChangedEventArgs : EventArgs { }
public class WindowHotkeyEventArgs : EventArgs { }
public class WindowClosingEventArgs : EventArgs { }
public class WindowClosedEventArgs : EventArgs { }

[Flags]
public enum WindowStyles : uint { }

[Flags]
public enum WindowStylesEx : uint { }
