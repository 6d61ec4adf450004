/*
 * Finds a 3DMark benchmark executable from a relative path argument. It checks under the shared
 * ProgramData UL\3DMark folder and, when customPathInUse.txt exists there, also under the folder
 * that file names. Detect parses the argument first, so a missing or invalid path throws before
 * any disk access. A candidate counts only if it exists and the directory three levels above it
 * holds at least one .dat file; when none passes, null is returned rather than an empty result.
 */
using TELVIRIX.Exceptions;

namespace TELVIRIX.Detection.Detectors;

internal record struct UL3DMarkBenchmarkDetectorArgs
{
    public string? ExeRelativePath;
}

internal class UL3DMarkBenchmarkDetector : BaseDetector
{
    /// <summary>
    /// Built by string concatenation with a backslash, so the result is a Windows-style path below
    /// CommonApplicationData.
    /// </summary>
    private readonly string _3dMarkProgramDataPath =
        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\UL\3DMark";

    public override bool DetectorVendorAvailable => true;

    public override DetectionResult? Detect(string? args)
    {
        Logger.Info($"UL3DMarkBenchmarkDetector detection started with {args}");

        // Validate arguments
        var detectorArgs = ParseArgs(args);
        if (string.IsNullOrWhiteSpace(detectorArgs.ExeRelativePath))
        {
            Logger.Warning("Invalid args");
            return null;
        }

        // Validate 3DMark folder

        if (!Directory.Exists(_3dMarkProgramDataPath))
        {
            Logger.Warning("3DMark ProgramData directory not found");
            return null;
        }

        // Check executable
        var exeLocations = new List<string> { Path.Combine(_3dMarkProgramDataPath, detectorArgs.ExeRelativePath) };

        // The file's trimmed text is read as an alternate root; Path.GetFullPath resolves a
        // relative entry against the current working directory, and a UNC result is not added.
        var customPath = Path.Combine(_3dMarkProgramDataPath, "customPathInUse.txt");
        if (File.Exists(customPath))
        {
            var path = File.ReadAllText(customPath).Trim();
            path = Path.GetFullPath(path);
            if (!Extensions.PathExtensions.PathIsUNC(path))
            {
                exeLocations.Add(Path.Combine(path, detectorArgs.ExeRelativePath));
            }
        }

        var result = new DetectionResult();
        foreach (var exePath
                 in exeLocations.Where(File.Exists))
        {
            // With levels 3, an exe at C:\A\B\C\D\run.exe yields C:\A\B, where the .dat check
            // runs; a path too close to the drive root gives null and the candidate is skipped.
            var directoryPath = GetParentDirectory(exePath, 3);
            if (directoryPath != null)
            {
                if (Directory.EnumerateFiles(directoryPath, "*.dat").Any())
                {
                    result.ExecutableLocations.Add(exePath);
                }
            }
        }

        if (result.ExecutableLocations.Count == 0)
        {
            return null;
        }

        // Get icon
        result.IconBitmap = GetIcon(result.ExecutableLocations);
        // The root is the first accepted exe's own folder, not the three-levels-up folder used for
        // the .dat check.
        result.InstallRootPath = Path.GetDirectoryName(result.ExecutableLocations[0]);

        return result;
    }

    private static UL3DMarkBenchmarkDetectorArgs ParseArgs(string? args)
    {
        Logger.Verbose("Parsing arguments");

        var detectorArgs = new UL3DMarkBenchmarkDetectorArgs();
        if (!string.IsNullOrWhiteSpace(args))
        {
            if (!Common.HasInvalidPathCharacters(args))
            {
                detectorArgs.ExeRelativePath = args;
            }
        }

        if (string.IsNullOrWhiteSpace(detectorArgs.ExeRelativePath))
        {
            throw new InvalidDetectionArgsException("Invalid relative ExePath Value");
        }

        Logger.Verbose("Arguments parsed");
        return detectorArgs;
    }

    /// <summary>
    /// Takes one Directory.GetParent step per level; levels below 1 return null.
    /// </summary>
    private static string? GetParentDirectory(string path, int levels)
    {
        if (levels < 1)
        {
            return null;
        }

        var currentPath = path;

        for (var i = 0; i < levels; i++)
        {
            var parent = Directory.GetParent(currentPath);
            if (parent == null)
            {
                return null;
            }

            currentPath = parent.FullName;
        }

        return currentPath;
    }
}
