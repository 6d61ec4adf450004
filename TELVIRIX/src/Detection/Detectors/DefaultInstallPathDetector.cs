/*
 * Checks that a single executable path, given as the raw argument string with environment
 * variables expanded, exists on disk. If it does, the result holds that path, the file's folder as
 * the install root and an icon taken from it.
 */
using TELVIRIX.Common;
using TELVIRIX.Exceptions;

namespace TELVIRIX.Detection.Detectors;

internal record struct DefaultInstallPathDetectorArgs
{
    public string? ExePath;
}

internal class DefaultInstallPathDetector : BaseDetector
{
    public DefaultInstallPathDetector()
    {
    }

    public override bool DetectorVendorAvailable => true;

    public override DetectionResult? Detect(string args)
    {
        Logger.Verbose("DefaultInstallPath detection started with " + args);

        DefaultInstallPathDetectorArgs parsedArgs = ParseArgs(args);
        if (string.IsNullOrWhiteSpace(parsedArgs.ExePath))
            throw new DetectionNotInitializedException(
                "Detector not initialized properly");

        Logger.Info($"Checking executable ({parsedArgs.ExePath})");
        DetectionResult detectionResult = new DetectionResult();
        if (File.Exists(parsedArgs.ExePath))
            detectionResult.ExecutableLocations.Add(parsedArgs.ExePath);

        // A missing file returns null instead of an empty result.
        if (detectionResult.ExecutableLocations.Count == 0) return null;

        detectionResult.IconBitmap = GetIcon(detectionResult.ExecutableLocations);
        // The install root is the folder that holds the executable. For example, C:\Games\X\x.exe
        // gives C:\Games\X.
        detectionResult.InstallRootPath =
            Path.GetDirectoryName(detectionResult.ExecutableLocations[0]);

        return detectionResult;
    }

    private static DefaultInstallPathDetectorArgs ParseArgs(string? args)
    {
        Logger.Verbose("Parsing arguments");

        DefaultInstallPathDetectorArgs parsedArgs = new()
        {
            ExePath = null,
        };

        // Variables such as %ProgramFiles% are expanded only after the path-character check, so
        // the check sees the unexpanded text. A string that fails the check leaves ExePath null,
        // and the throw below then fires.
        if (!string.IsNullOrWhiteSpace(args)
            && !args.HasInvalidPathCharacters())
            parsedArgs.ExePath = Environment.ExpandEnvironmentVariables(args);

        if (string.IsNullOrWhiteSpace(parsedArgs.ExePath))
            throw new InvalidDetectionArgsException("Invalid ExePath value");

        Logger.Verbose("Arguments parsed");

        return parsedArgs;
    }
}
