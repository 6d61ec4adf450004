using TELVIRIX.Models.Metadata;
using TELVIRIX.Services.Pipeline;

namespace TELVIRIX.Detectors;

/// <summary>
/// Discovers a game by searching for a known executable file inside a UL 3DMark installation directory.
///
/// Arguments: the path to the expected executable, relative to the 3DMark directory.
/// Example: <c>PortRoyaleData/Raid3D_x64.exe</c>
///
/// The detector uses <c>%ProgramData%\UL\3DMark</c> and, if present, the custom install location
/// stored in <c>%ProgramData%\UL\3DMark\customPathInUse.txt</c> (absolute or relative path),
/// then searches:
/// <list type="number">
///   <item><description>First directly: <c>{3DMark path}\{relative path}</c></description></item>
///   <item><description>Combine relative path with 3DMark path: <c>{3DMark path}\{customPathInUse.txt}\{relative path}</c></description></item>
/// </list>
/// </summary>
internal sealed class UL3DMarkBenchmarkDetector : IDetector
{
    /// <inheritdoc />
    public DetectionMethod Method => DetectionMethod.UL3DMarkBenchmark;

    /// <inheritdoc />
    public DetectionResult? TryDetect(MetadataDetectionAction action)
    {
        // Arguments are used as a relative path under the 3DMark folder; blank arguments can never
        // name a file, so detection stops here.
        string executableRelativePath = action.Arguments;
        if (string.IsNullOrWhiteSpace(executableRelativePath))
            return null;

        // Locate the 3DMark installation directory.
        string programData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        string defaultDir = Path.Combine(programData, "UL", "3DMark");
        if (!Directory.Exists(defaultDir))
            return null;

        // Try directly in the default 3DMark directory first.
        string directCandidate = Path.Combine(defaultDir, executableRelativePath);
        DetectionResult? result = TryValidatePath(directCandidate);
        if (result != null)
            return result;

        // Check whether the user has configured a custom install path.
        string customPathFile = Path.Combine(defaultDir, "customPathInUse.txt");
        if (!File.Exists(customPathFile))
            return null;

        // Reading the file or combining an invalid custom path can throw; any failure falls
        // through to "not found".
        try
        {
            string customPath = File.ReadAllText(customPathFile).Trim();
            // A value starting with two backslashes is a network share path, which is rejected
            // rather than probed.
            if (string.IsNullOrEmpty(customPath) || customPath.StartsWith(@"\\", StringComparison.Ordinal))
                return null;

            // A relative custom path is resolved against the default 3DMark folder, e.g. "Custom"
            // becomes "{ProgramData}\UL\3DMark\Custom".
            string folderInUse = Path.IsPathFullyQualified(customPath) ? customPath : Path.Combine(defaultDir, customPath);
            
            string customCandidate = Path.Combine(folderInUse, executableRelativePath);
            result = TryValidatePath(customCandidate);
            if (result != null)
                return result;
        }
        catch (Exception)
        {
            // If the file cannot be read, treat the game as absent.
        }

        return null;
    }

    /// <summary>
    /// Validates that the candidate path is plausibly part of a 3DMark installation
    /// by checking if the directory three levels above the candidate path contains any `*.dat` file.
    /// This directly prevents accidental detection if the relative path points to an unrelated game installation.
    /// Returns a <see cref="DetectionResult"/> if valid, <c>null</c> otherwise.
    /// </summary>
    private static DetectionResult? TryValidatePath(string candidatePath)
    {
        if (!File.Exists(candidatePath))
            return null;

        // Three parent steps: e.g. for "...\3DMark\PortRoyaleData\Raid3D_x64.exe" the parents are
        // "PortRoyaleData", "3DMark", then the folder above it. The relative path's depth decides
        // which folder is checked.
        string gameFolder = Path.GetDirectoryName(candidatePath)!;
        string testDataDir = Path.GetDirectoryName(gameFolder)!;
        string benchDir = Path.GetDirectoryName(testDataDir)!;

        // A short path can run out of parents and yield null or empty here; that counts as not a
        // 3DMark install.
        if (string.IsNullOrEmpty(benchDir) || !Directory.Exists(benchDir))
            return null;
            
        try
        {
            // Only the top level of benchDir is searched; one "*.dat" file is enough to accept the
            // candidate.
            if (!Directory.EnumerateFiles(benchDir, "*.dat").Any())
                return null;
        }
        catch (Exception)
        {
            return null;
        }

        // The install directory is the executable's own folder, not the 3DMark root.
        return new DetectionResult
        {
            ExecutablePath = candidatePath,
            InstallDirectory = gameFolder
        };
    }
}
