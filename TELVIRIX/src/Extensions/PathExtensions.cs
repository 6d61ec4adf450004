/*
 * Exposes the Windows shlwapi PathIsUNC call as a string extension, marshalling the path as
 * Unicode.
 */
using System.Runtime.InteropServices;

namespace TELVIRIX.Extensions;

public static class PathExtensions
{
    [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
    internal static extern bool PathIsUNC(this string pszPath);
}
