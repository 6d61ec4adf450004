/*
 * Finds an executable through a registry value. It reads the named value and resolves it to a base
 * folder, then appends a relative path. It succeeds only when the combined file exists.
 */
using System.IO;
using TELVIRIX.Models.Metadata;
using TELVIRIX.Services.Pipeline;
using Microsoft.Win32;

namespace TELVIRIX.Detectors;

internal sealed class RegkeyPathDetector : IDetector
{
    public DetectionMethod Method => DetectionMethod.RegkeyPath;

    public DetectionResult? TryDetect(MetadataDetectionAction action)
    {
        if (string.IsNullOrWhiteSpace(action.Arguments)) return null;

        // Arguments take the form key;value name;relative path, and the limit of 3 keeps any
        // further semicolons inside the relative path.
        var parts = action.Arguments.Split(';', 3);
        if (parts.Length < 3) return null;

        var hkeyPath = parts[0].TrimStart('\\');
        var valueName = parts[1];
        var subfolder = parts[2];

        string? rawValue;
        try { rawValue = Registry.GetValue(hkeyPath, valueName, null) as string; }
        catch (Exception) { return null; }

        if (string.IsNullOrWhiteSpace(rawValue)) return null;

        var baseDir = rawValue;
        // The value may name a file, whose folder then becomes the base, or a folder itself;
        // anything else fails.
        if (File.Exists(rawValue))
            baseDir = Path.GetDirectoryName(rawValue);
        else if (!Directory.Exists(rawValue))
            return null;

        if (string.IsNullOrEmpty(baseDir)) return null;

        var target = Path.Combine(baseDir, subfolder);
        if (!File.Exists(target)) return null;

        return new DetectionResult { ExecutablePath = target, InstallDirectory = baseDir };
    }
}
