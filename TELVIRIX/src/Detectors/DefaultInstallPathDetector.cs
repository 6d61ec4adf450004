/*
 * Expands environment variables in the action's argument and treats the result as an executable
 * path. It returns that path with its parent directory only when the file exists, and null
 * otherwise.
 */
using System.IO;
using TELVIRIX.Models.Metadata;
using TELVIRIX.Services.Pipeline;

namespace TELVIRIX.Detectors;

internal sealed class DefaultInstallPathDetector : IDetector
{
    public DetectionMethod Method => DetectionMethod.DefaultInstallPath;

    public DetectionResult? TryDetect(MetadataDetectionAction action)
    {
        string expanded;
        try { expanded = Environment.ExpandEnvironmentVariables(action.Arguments); }
        catch (Exception) { return null; }

        var exePath = expanded;
        if (!File.Exists(exePath)) return null;

        var installDir = Path.GetDirectoryName(exePath);
        // A bare file name such as game.exe yields an empty directory and is rejected.
        if (string.IsNullOrEmpty(installDir)) return null;

        return new DetectionResult { ExecutablePath = exePath, InstallDirectory = installDir };
    }
}
