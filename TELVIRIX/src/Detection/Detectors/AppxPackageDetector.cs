/*
 * Finds a packaged app by asking PowerShell's Get-AppxPackage for its install folder, then checks
 * that a configured executable exists beneath that folder. Arguments arrive as
 * "PackageName;RelativeExePath". A successful result holds that one executable, its folder and its
 * icon.
 */
using System.Text.RegularExpressions;
using TELVIRIX.Common;

namespace TELVIRIX.Detection.Detectors;

internal record struct AppxPackageDetectorArgs
{
    public string AppxPackageName;
    public string ExePath;
}

internal class AppxPackageDetector : BaseDetector
{
    /// <summary>
    /// There is no vendor check, so this detector is always offered.
    /// </summary>
    public override bool DetectorVendorAvailable => true;

    public override DetectionResult? Detect(string? args)
    {
        Logger.Verbose($"AppxPackageDetector detection started with {args}");
        
        var detectorArgs = ParseArgs(args);
        
        if (string.IsNullOrWhiteSpace(detectorArgs.AppxPackageName) ||
            string.IsNullOrWhiteSpace(detectorArgs.ExePath))
        {
            Logger.Warning("Invalid arguments");
            return null;
        }

        var process = new System.Diagnostics.Process();
        process.StartInfo.UseShellExecute = false;
        process.StartInfo.RedirectStandardOutput = true;
        process.StartInfo.FileName = "powershell.exe";
        // The name goes inside single quotes, with any embedded quote doubled as PowerShell
        // requires within a single-quoted string. For example, a'b becomes 'a''b'.
        process.StartInfo.Arguments = "-noprofile Get-AppxPackage -Name '" +
                                      detectorArgs.AppxPackageName.Replace("'", "''") + "'";
        process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
        process.StartInfo.CreateNoWindow = true;
        process.Start();

        // Output is read to the end before WaitForExit so that a full output pipe can't block the
        // child process while this thread waits on it.
        var standardOutput = process.StandardOutput.ReadToEnd();
        process.WaitForExit();

        if (string.IsNullOrWhiteSpace(standardOutput))
        {
            Logger.Warning("No Appx packages found with name " + detectorArgs.AppxPackageName);
            return null;
        }

        // Multiline makes $ match at each line end. The group takes a drive-letter path, for
        // example C:\Apps\Pkg from the line "InstallLocation : C:\Apps\Pkg", and only the first
        // matching line is used.
        var regex = new Regex("InstallLocation\\s*?:\\s*?(\\w:.*?)\\s*$",
            RegexOptions.Multiline);
        var match = regex.Match(standardOutput);

        if (!match.Success)
        {
            Logger.Warning("Either there is no InstallLocation or other error occurred.");
            Logger.Verbose("Powershell output:\n" + standardOutput);
            return null;
        }

        string installLocation = match.Groups[1].Value;
        string executablePath = Path.Combine(installLocation, detectorArgs.ExePath);

        DetectionResult detectionResult = new DetectionResult();
        Logger.Verbose("Checking executable (" + executablePath + ")");
        
        if (File.Exists(executablePath))
        {
            detectionResult.ExecutableLocations.Add(executablePath);
            Logger.Verbose("Executable found and added (" + executablePath + ")");
        }
        else
        {
            Logger.Warning("Executable not found (" + executablePath + ")");
        }

        if (detectionResult.ExecutableLocations.Count == 0)
        {
            return null;
        }

        // InstallRootPath is the executable's folder, not the package folder. With ExePath
        // bin\game.exe, it ends in \bin.
        detectionResult.InstallRootPath =
            Path.GetDirectoryName(detectionResult.ExecutableLocations[0]);
        
        detectionResult.IconBitmap = GetIcon(detectionResult.ExecutableLocations);
        
        return detectionResult;
    }

    private static AppxPackageDetectorArgs ParseArgs(string? args)
    {
        Logger.Verbose("Parsing arguments");
        AppxPackageDetectorArgs parsedArgs = new();

        // Only the first two ';' segments are read and any further segments are ignored. An
        // ExePath with invalid path characters is left unset and rejected below.
        if (!string.IsNullOrWhiteSpace(args) && args.Contains(';'))
        {
            string[] detectionPaths = args.Split(';');
            
            parsedArgs.AppxPackageName = detectionPaths[0];
            if (!Common.HasInvalidPathCharacters(detectionPaths[1]))
            {
                parsedArgs.ExePath = detectionPaths[1];
            }
        }

        // These throws reach Detector.DetectGame, which logs them and tries the next action.
        if (string.IsNullOrWhiteSpace(parsedArgs.AppxPackageName))
        {
            throw new Exceptions.InvalidDetectionArgsException(
                "Invalid AppxPackageName value");
        }

        if (string.IsNullOrWhiteSpace(parsedArgs.ExePath))
        {
            throw new Exceptions.InvalidDetectionArgsException("Invalid ExePath value");
        }

        Logger.Verbose("Arguments parsed");
        return parsedArgs;
    }
}
