/*
 * Sequential-layout structs carrying window geometry and display mode values.
 */
using System.Runtime.InteropServices;

namespace ZALSAREL.Wrappers.Win32;

[StructLayout(LayoutKind.Sequential)]
public struct WindowRect
{
    public int X;
    public int Y;
    /// <summary>
    /// Stores size, not right and bottom edges.
    /// </summary>
    public int Width;
    public int Height;
}

[StructLayout(LayoutKind.Sequential)]
public struct DisplaySettings
{
    public int Width;
    public int Height;
    public int Depth;
}
