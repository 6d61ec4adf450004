namespace ZALSAREL.GraphicsControl.CtlLib;

internal static class CtlLibGraphicsStringExtensions
{
    /// <summary>
    /// Writes the trademark marks of an adapter name as their symbols, e.g. "Graphics(TM)" as "Graphics™".
    /// </summary>
    public static string FormatSpecialCharacters(this string name)
        => name.Replace("(R)", "®").Replace("(TM)", "™").Replace("(C)", "©");
}
