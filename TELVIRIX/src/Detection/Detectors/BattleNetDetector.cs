/*
 * Locates a Battle.net game by scanning the launcher's product.db text for the game's name, taking
 * install paths from the lines after each hit, and then checking for a relative executable under
 * each path. The detector is available only if three checks pass in order: an uninstall registry
 * entry whose install location contains Battle.net.exe, a Battle.net\Agent folder under the common
 * application data folder, and product.db inside that folder. Detect parses "AppName;ExePath"
 * arguments, gathers candidate paths through GetTheGameInstallPath and FindGameInstallPath, and
 * keeps every distinct executable that exists.
 */
using System.Text.RegularExpressions;
using TELVIRIX.Common;
using Microsoft.Win32;

namespace TELVIRIX.Detection.Detectors;

internal record struct BattleNetDetectorArgs
{
    public string AppName;
    public string ExePath;
}

internal class BattleNetDetector : BaseDetector
{
    public override bool DetectorVendorAvailable { get; }
    /// <summary>
    /// Stays null when the registry or directory check fails. It is assigned before the product.db
    /// existence check, so it can hold the path of a missing file while the detector is
    /// unavailable.
    /// </summary>
    private readonly string _battleNetDatabaseFile;

    public BattleNetDetector()
    {
        var battleNetDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "Battle.net", "Agent");
        // The registry lookup is only a presence test; the path it returns is not used to build
        // the Agent folder path.
        if (string.IsNullOrWhiteSpace(GetBattleNetPathFromRegistry()))
        {
            DetectorVendorAvailable = false;
            return;
        }

        Logger.Verbose("Validating BattleNet directory (" + battleNetDirectory + ")");
        if (string.IsNullOrWhiteSpace(battleNetDirectory) || !Directory.Exists(battleNetDirectory))
        {
            Logger.Warning("BattleNet directory doesn't exist");
            DetectorVendorAvailable = false;
            return;
        }

        _battleNetDatabaseFile = Path.Combine(battleNetDirectory, "product.db");
        
        Logger.Verbose("Looking for BattleNet database (" + _battleNetDatabaseFile + ")");

        if (!File.Exists(_battleNetDatabaseFile))
        {
            Logger.Warning("BattleNet database doesn't exist");
            DetectorVendorAvailable = false;
            return;
        }

        DetectorVendorAvailable = true;
    }

    public override DetectionResult? Detect(string? args)
    {
        Logger.Verbose("BattleNetDetector detection started with " + args);
        var detectorArgs = ParseArgs(args);

        // Covers the case where the constructor returned before assigning the database path.
        if (string.IsNullOrEmpty(_battleNetDatabaseFile))
        {
            Logger.Warning("Missing BattleNet database path");
            return null;
        }

        if (string.IsNullOrWhiteSpace(detectorArgs.AppName) ||
            string.IsNullOrWhiteSpace(detectorArgs.ExePath))
        {
            Logger.Warning("Invalid arguments");
            return null;
        }

        var detectionResults = new DetectionResult();

        try
        {
            // An error while reading product.db is handled by the outer catch, which logs it and
            // returns null.
            var installPaths = GetTheGameInstallPath(_battleNetDatabaseFile, detectorArgs.AppName);
            if (installPaths.Count == 0)
            {
                Logger.Warning("No paths found in BattleNet database");
                return null;
            }

            foreach (var installPath in installPaths)
            {
                // An exception for one candidate, such as a path that GetFullPath rejects, is
                // ignored so the remaining candidates are still checked.
                try
                {
                    // On Windows, GetFullPath also turns the forward slashes in paths taken from
                    // product.db into backslashes.
                    var filePath = Path.GetFullPath(Path.Combine(installPath, detectorArgs.ExePath));
                    
                    Logger.Verbose("Checking executable (" + filePath + ")");

                    // Contains drops a candidate that resolves to a file already added.
                    // InstallRootPath ends up as the last candidate that produced an executable.
                    if (File.Exists(filePath) && !detectionResults.ExecutableLocations.Contains(filePath))
                    {
                        detectionResults.ExecutableLocations.Add(filePath);
                        Logger.Info("Executable found and added (" + filePath + ")");
                        detectionResults.InstallRootPath = installPath;
                    }
                    else
                    {
                        Logger.Warning("Executable not found (" + filePath + ")");
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        catch (Exception e)
        {
            Logger.Error("Unknown error in BattleNetDetector.Detect");
            Logger.Error(e.Message);
            return null;
        }

        if (detectionResults.ExecutableLocations.Count == 0)
        {
            return null;
        }

        detectionResults.IconBitmap = GetIcon(detectionResults.ExecutableLocations);
        
        return detectionResults;
    }

    /// <summary>
    /// Iterates over the product.db file and tries to find any install path entries belonging to the game in question.
    /// </summary>
    private static List<string> GetTheGameInstallPath(string databaseFilePath, string appName)
    {
        Logger.Verbose("Extracting paths from BattleNet database");
        
        var gameInstallPaths = new List<string>();

        // Splitting on each character of NewLine ('\r' and '\n' on Windows) leaves an empty entry
        // between the two characters of every CRLF pair. An empty line read after a name match
        // falls through to the look-ahead branch.
        var fileText = File.ReadAllText(databaseFilePath);
        var fileLines = fileText.Split(Environment.NewLine.ToCharArray());
        var foundGame = false;
     
        for (var lineNr = 0; lineNr < fileLines.Length; lineNr++)
        {
            var fileLine = fileLines[lineNr];
            // This is a case-insensitive substring match, so any line that merely contains
            // appName's letters counts as a hit.
            if (fileLine.ToLower().Contains(appName.ToLower()))
            {
                Logger.Verbose("Found " + appName + " in line " + fileLine);
                foundGame = true;
            }
            else if (foundGame )
            {
                // Only the first line after a hit, or the line after that, is inspected. foundGame
                // is then reset, so each hit yields at most one path. A following line that
                // contains the name again counts as a new hit instead.
                var gameInstallPath = FindGameInstallPath(fileLine);

                // Drops anything before a drive letter followed by a forward slash; for example,
                // "*C:/Games/X" becomes "C:/Games/X". Without a match, the whole text is kept as a
                // candidate.
                var match = Regex.Match(gameInstallPath, "\\w:\\/.*");
                if (match.Success)
                {
                    gameInstallPath = match.Value;
                }

                if (!string.IsNullOrWhiteSpace(gameInstallPath))
                {
                    gameInstallPaths.Add(gameInstallPath);
                    Logger.Verbose("Potential game install path found and added (" + gameInstallPath + ")");
                }
                else if (lineNr + 1 < fileLines.Length)
                {
                    // Handle the case if the path is one extra line ahead.
                    fileLine = fileLines[lineNr + 1];
                    // The look-ahead result gets the same drive-letter trimming applied above.
                    gameInstallPath = FindGameInstallPath(fileLine);
                    match = Regex.Match(gameInstallPath, "\\w:\\/.*");
                    if (match.Success)
                    {
                        gameInstallPath = match.Value;
                    }

                    if (!string.IsNullOrWhiteSpace(gameInstallPath))
                    {
                        gameInstallPaths.Add(gameInstallPath);
                        Logger.Verbose("Potential game install path found and added (" + gameInstallPath + ")");
                    }
                }

                foundGame = false;
            }
        }

        return gameInstallPaths;
    }

    private static string FindGameInstallPath(string fileLine)
    {
        Logger.Verbose("Looking for game install path in line: " + fileLine);
        
        var encoding = fileLine.Trim();

        var codeList = new List<char>();
        var startNonWhiteSpace = false;
        foreach (var code in encoding)
        {
            if (char.IsLetterOrDigit(code) || char.IsPunctuation(code) || char.IsSeparator(code) || char.IsWhiteSpace(code) || char.IsSurrogate(code))
            {
                startNonWhiteSpace = true;
                codeList.Add(code);
            } else if (startNonWhiteSpace)
            {
                break;
            }
        }

        return codeList.Count > 0 ? new string(codeList.ToArray()).Trim() : string.Empty;
    }

    private static BattleNetDetectorArgs ParseArgs(string? args)
    {
        //Example: "WoW;Wow.exe"

        Logger.Verbose("Parsing arguments");
        BattleNetDetectorArgs parsedArgs = new();

        // Only the first two ';' segments are used. An ExePath with invalid path characters stays
        // unset and is rejected by the throw below, which Detector logs.
        if (!string.IsNullOrWhiteSpace(args) && args.Contains(';'))
        {
            parsedArgs.AppName = args.Split(';')[0];
            
            if (!Common.HasInvalidPathCharacters(args.Split(';')[1]))
            {
                parsedArgs.ExePath = args.Split(';')[1];
            }
        }

        if (string.IsNullOrWhiteSpace(parsedArgs.AppName))
        {
            throw new Exceptions.InvalidDetectionArgsException("Invalid AppName value");
        }
        
        if (string.IsNullOrWhiteSpace(parsedArgs.ExePath))
        {
            throw new Exceptions.InvalidDetectionArgsException("Invalid ExePath value");
        }

        Logger.Verbose("Arguments parsed");
        return parsedArgs;
    }

    internal static string? GetBattleNetPathFromRegistry()
    {
        Logger.Verbose("Looking for BattleNet path in registry");
        
        var installLocation = GetBattleNetValueFromRegistry("InstallLocation");
        // A location counts only if the folder exists and contains Battle.net.exe; otherwise the
        // detector is unavailable.
        if (!string.IsNullOrWhiteSpace(installLocation) && Directory.Exists(installLocation) &&
            File.Exists(Path.Combine(installLocation, "Battle.net.exe")))
        {
            Logger.Verbose("BattleNet path found in registry (" + installLocation + ")");
            return installLocation;
        }
        
        Logger.Verbose("BattleNet path not found in registry");
        return null;
    }

    private static string? GetBattleNetValueFromRegistry(string key)
    {
        // The WOW6432Node key is checked before the native one, and the first key that has the
        // value wins.
        string[] registryKeys =
        [
            @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\Battle.net",
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Battle.net"
        ];

        try
        {
            foreach (var registryKey in registryKeys)
            {
                using var actionSearchKey = Registry.LocalMachine.OpenSubKey(registryKey);
                if (actionSearchKey?.GetValue(key) is { } value)
                {
                    // The value is converted with ToString, whatever its registry type.
                    return value.ToString();
                }
            }

            return null;
        }
        catch (Exception e)
        {
            // Registry errors are logged and treated as if no value were found.
            Logger.Error("Unknown error in GetUBattleNetParameterFromRegistry");
            Logger.Error(e.Message);
            return null;
        }
    }
}
