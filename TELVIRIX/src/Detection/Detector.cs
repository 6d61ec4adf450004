/*
 * Looks up a game's stored detection actions, runs the matching platform detector for each one in
 * descending priority, and writes the outcome back to the game record. The constructor opens a
 * database connection only to check the credentials, then builds one instance of every detector,
 * keyed by action name. The DetectGame and ConfirmGameDetection overloads that take an id load the
 * game and then do the same work as the overloads that take a game object. Each database step
 * opens its own short-lived TELVIRIXDatabase from the configuration's CredentialManager. Results
 * come back as IntPtr codes, either from the database layer or from Common.Exit.
 */
using System.Text.Json;
using TELVIRIX.Common;
using TELVIRIX.Data;
using TELVIRIX.Data.Database;
using TELVIRIX.Data.Database.Models;
using TELVIRIX.Extensions;

namespace TELVIRIX.Detection;

internal class Detector
{
    /// <summary>
    /// Holds one detector per action. An entry is null when that detector's constructor threw,
    /// because CreateDetector logs the error and returns null.
    /// </summary>
    private readonly Dictionary<ActionNames, BaseDetector> _detectors;

    private TelvirixConfiguration TelvirixConfiguration { get; }

    private CredentialManager CredentialManager => TelvirixConfiguration.CredentialManager;

    public Detector(TelvirixConfiguration telvirixConfiguration)
    {
        TelvirixConfiguration = telvirixConfiguration;
        // The connection is opened and disposed here only to fail fast: bad credentials stop
        // construction before any detector is created.
        using (var db = new TELVIRIXDatabase(CredentialManager))
        {
            if (db.ConnectionStatus.IsError())
            {
                throw new Exceptions.TELVIRIXException("Can't connect to DB using provided credentials");
            }
        }

        // Each CreateDetector call runs that detector's constructor now, so each detector's own
        // availability checks run once per Detector instance rather than once per detection.
        _detectors = new Dictionary<ActionNames, BaseDetector>
        {
            { ActionNames.AppxPackage, CreateDetector<Detectors.AppxPackageDetector>() },
            { ActionNames.Battlenet, CreateDetector<Detectors.BattleNetDetector>() },
            { ActionNames.DefaultInstallPath, CreateDetector<Detectors.DefaultInstallPathDetector>() },
            { ActionNames.Epic, CreateDetector<Detectors.EpicGamesDetector>() },
            { ActionNames.Gog, CreateDetector<Detectors.GogDetector>() },
            { ActionNames.EAApp, CreateDetector<Detectors.EAAppDetector>() },
            { ActionNames.ProgramsAndFeatures, CreateDetector<Detectors.ProgramsAndFeaturesDetector>() },
            { ActionNames.ProgramsAndFeaturesSearch, CreateDetector<Detectors.ProgramsAndFeaturesSearchDetector>() },
            { ActionNames.RegkeyPath, CreateDetector<Detectors.RegkeyPathDetector>() },
            { ActionNames.UL3DMarkBenchmark, CreateDetector<Detectors.UL3DMarkBenchmarkDetector>() },
            { ActionNames.Steam, CreateDetector<Detectors.SteamDetector>() },
            { ActionNames.UbisoftConnect, CreateDetector<Detectors.UbisoftConnectDetector>() },
            { ActionNames.Wargaming, CreateDetector<Detectors.WargamingDetector>() },
            { ActionNames.WindowsGameMode, CreateDetector<Detectors.WindowsGameModeDetector>() }
        };
    }

    public IntPtr DetectGame(int titleId)
    {
        Logger.Info($"Getting information from DB for id: {titleId}");

        Data.Database.Models.Game game;
        using (var db = new TELVIRIXDatabase(CredentialManager))
        {
            // Get fills game through the out parameter. If it returns an error code, that code is
            // returned unchanged and game is not used.
            var apiResults = db.Games.Get(out game, titleId);

            if (apiResults.IsError())
            {
                return apiResults;
            }

            Logger.Info("Information received from DB");
        }

        return DetectGame(game);
    }

    public IntPtr DetectGame(Data.Database.Models.Game game)
    {
        // A null or empty action list ends detection with its own code. Unlike the not-detected
        // path, it leaves the stored record untouched.
        if (game.TelvirixGameDetectionActions == null || game.TelvirixGameDetectionActions.Count < 1)
        {
            Logger.Error("Missing detection actions");
            return Common.Exit(ReturnCode.GAME_DETECTION_ACTIONS_ARE_MISSING);
        }

        Logger.Verbose($"Found {game.TelvirixGameDetectionActions.Count} detection actions");

        // The highest Priority runs first. For example, actions with priorities 5, 3 and 1 are
        // tried in that order, and the first one that yields at least one executable ends the
        // loop.
        var detectionActionsOrdered = game.TelvirixGameDetectionActions.OrderByDescending(s => s.Priority);

        // ReSharper disable once IdentifierTypo
        foreach (var detectionAction in detectionActionsOrdered)
        {
            try
            {
                var detector = GetDetector(detectionAction.ActionId);
                // Skips ids that aren't in ActionNames, detectors whose constructor failed, and
                // detectors whose vendor isn't available.
                if (detector == null || !detector.DetectorVendorAvailable)
                {
                    continue;
                }

                var detectionResults = detector.Detect(detectionAction.Arguments);
                // A null result and a result with no executable locations both count as a miss and
                // move on to the next action.
                if (detectionResults is not { ExecutableLocations.Count: > 0 })
                {
                    Logger.Verbose($"{(ActionNames)detectionAction.ActionId} detector was unable to detect {game.TitleName}");
                    continue;
                }

                Logger.Info($"{game.TitleName} detected using {(ActionNames)detectionAction.ActionId} detector!");

                // The cached or downloaded cover is used only when the detector supplied no cover
                // of its own.
                if (detectionResults.CoverImageLocation == null)
                {
                    Logger.Info("No cover image found during detection, attempting to download from API");
                    detectionResults.CoverImageLocation = DownloadCoverImage(game.TitleId);
                }

                Logger.Info($"Setting successful detection entry in DB");
                return UpdateSuccessfulGameDetection(game, detectionAction, detectionResults);
            }
            catch (Exception exception)
            {
                // Any exception, including the InvalidDetectionArgsException thrown by a
                // detector's argument parsing, is logged and the next action is tried.
                Logger.Error("Exception: " + exception.Message);
            }
        }

        // Reached only when no action succeeded. The game is marked undetected and any earlier
        // detection status is cleared in the database.
        UpdateUnsuccessfulGameDetection(game);
        Logger.Warning("Unable to detect " + game.TitleName + "\n");
        return Common.Exit(ReturnCode.GAME_NOT_DETECTED);
    }

    /// <summary>
    /// Same flow as the game overload, but limited to actions whose ActionId equals
    /// detectionActionId. The game is always read fresh from the database first.
    /// </summary>
    public IntPtr DetectGame(int titleId, int detectionActionId)
    {
        Data.Database.Models.Game game;
        using (var db = new TELVIRIXDatabase(CredentialManager))
        {
            var apiResults = db.Games.Get(out game, titleId);
            if (apiResults.IsError())
            {
                return apiResults;
            }
        }

        if (game.TelvirixGameDetectionActions == null || game.TelvirixGameDetectionActions.Count < 1)
        {
            Logger.Error("Missing detection actions");
            return Common.Exit(ReturnCode.GAME_DETECTION_ACTIONS_ARE_MISSING);
        }

        Logger.Info($"Found {game.TelvirixGameDetectionActions.Count} detection actions");
        Logger.Verbose($"Filtering detection actions to {(ActionNames)detectionActionId} ({detectionActionId})");

        var detectionActionsOrdered = game.TelvirixGameDetectionActions.Where(w => w.ActionId == detectionActionId)
            .OrderByDescending(s => s.Priority).ToList();
       
        // No match is only logged. The empty loop then falls through to the unsuccessful update,
        // so the stored detection is still cleared.
        if (!detectionActionsOrdered.Any())
        {
            Logger.Info("No detection actions that match the criteria");
        }

        // ReSharper disable once IdentifierTypo
        foreach (var detectionAction in detectionActionsOrdered)
        {
            try
            {
                var detector = GetDetector(detectionAction.ActionId);
                if (detector == null || !detector.DetectorVendorAvailable)
                {
                    continue;
                }

                var detectionResults = detector.Detect(detectionAction.Arguments);
                if (detectionResults is not { ExecutableLocations.Count: > 0 })
                {
                    Logger.Warning(
                        $"{(ActionNames)detectionActionId} ({detectionActionId}) detector was not able to detect {game.TitleName}");
                    continue;
                }

                Logger.Info(
                    $"{game.TitleName} detected using {(ActionNames)detectionActionId} ({detectionActionId}) detector!");

                if (detectionResults.CoverImageLocation == null)
                {
                    Logger.Info("No cover image found during detection, attempting to download from API");
                    detectionResults.CoverImageLocation = DownloadCoverImage(game.TitleId);
                }

                Logger.Info($"Setting successful detection entry in DB");
                return UpdateSuccessfulGameDetection(game, detectionAction, detectionResults);
            }
            catch (Exception exception)
            {
                Logger.Error("Exception: " + exception.Message);
            }
        }

        UpdateUnsuccessfulGameDetection(game);
        Logger.Warning("Unable to detect " + game.TitleName + "\n");
        return Common.Exit(ReturnCode.GAME_NOT_DETECTED);
    }

    private BaseDetector? GetDetector(int actionId)
    {
        // Ids outside the enum return null so callers can skip them. For a defined id, the
        // dictionary entry itself can still be null.
        if (!Enum.IsDefined(typeof(ActionNames), actionId))
        {
            return null;
        }

        var actionName = (ActionNames)actionId;
        return _detectors[actionName];
    }

    private IntPtr UpdateSuccessfulGameDetection(Data.Database.Models.Game game, 
        TelvirixGameDetection detectionAction, DetectionResult detectionResult)
    {
        using var db = new TELVIRIXDatabase(CredentialManager);

        game.Detected = true;
        // Replaces the whole status object. DetectedByAction is a fresh copy holding only the
        // action id and arguments, which ConfirmGameDetection later uses to re-run the same
        // detector. Several executables are stored as one string of full paths joined by
        // Path.PathSeparator, for example C:\A\a.exe;C:\B\b.exe on Windows.
        game.TelvirixGameDetectionStatus = new()
        {
            DetectedByAction = new TelvirixGameDetection()
            {
                ActionId = detectionAction.ActionId,
                Arguments = detectionAction.Arguments
            },
            InstallRootPath = detectionResult.InstallRootPath,
            ExecutableLocation = detectionResult.ExecutableLocations.Count > 0
                ? string.Join(Path.PathSeparator, detectionResult.ExecutableLocations.Select(Path.GetFullPath))
                : string.Empty,
            StartupArguments = game.TelvirixGameStartupArguments,
            CoverImageLocation = detectionResult.CoverImageLocation,
            IconBitmap = detectionResult.IconBitmap
        };

        // The game object passed in is changed before this update runs, so callers see the new
        // status whatever the update returns.
        return db.Games.Update(game);
    }

    private void UpdateUnsuccessfulGameDetection(Data.Database.Models.Game game)
    {
        using var db = new TELVIRIXDatabase(CredentialManager);

        game.Detected = false;
        game.TelvirixGameDetectionStatus = null;
        db.Games.Update(game);
    }


    public IntPtr ConfirmGameDetection(int titleId)
    {
        Logger.Info($"Confirming detection for ID: {titleId}");
        Data.Database.Models.Game game;
        using (var db = new TELVIRIXDatabase(CredentialManager))
        {
            var apiResults = db.Games.Get(out game, titleId);
            if (apiResults.IsError())
            {
                return apiResults;
            }
        }

        return ConfirmGameDetection(game);
    }

    internal IntPtr ConfirmGameDetection(Data.Database.Models.Game game)
    {
        // The null-conditional chain gives null when either the status or its DetectedByAction is
        // missing. So a game that was never detected, or one whose earlier confirmation failed,
        // returns this code.
        if (game.TelvirixGameDetectionStatus?.DetectedByAction?.ActionId == null)
        {
            return Common.Exit(ReturnCode.GAME_DETECTION_RECORD_IS_MISSING);
        }

        var detector = GetDetector(game.TelvirixGameDetectionStatus.DetectedByAction.ActionId);
        // Covers an unknown id or a detector that failed to construct (both null), as well as a
        // detector whose vendor is no longer available.
        if (detector is not { DetectorVendorAvailable: true })
        {
            return Common.Exit(ReturnCode.UNKNOWN_DETECTION_ACTION);
        }

        // Unlike in DetectGame, exceptions from ConfirmDetection are not caught here and reach the
        // caller.
        var detectionResults = detector.ConfirmDetection(game.TelvirixGameDetectionStatus.DetectedByAction.Arguments);
        if (detectionResults is { ExecutableLocations.Count: > 0 })
        {
            Logger.Info(
                $"Confirmed {game.TitleName} detection using {(ActionNames)game.TelvirixGameDetectionStatus.DetectedByAction.ActionId} detector!");

            if (detectionResults.CoverImageLocation == null)
            {
                Logger.Info("No cover image found during detection, attempting to download from API");
                detectionResults.CoverImageLocation = DownloadCoverImage(game.TitleId);
            }

            return UpdateSuccessfulGameDetection(game, game.TelvirixGameDetectionStatus.DetectedByAction, detectionResults);
        }

        // Detection confirm failed, update DB
        using var db = new TELVIRIXDatabase(CredentialManager);
        // Only Detected, DetectedByAction and ExecutableLocation are cleared. Other status fields,
        // such as InstallRootPath and CoverImageLocation, stay in the record.
        game.Detected = false;
        game.TelvirixGameDetectionStatus.DetectedByAction = null;
        game.TelvirixGameDetectionStatus.ExecutableLocation = null;
        db.Games.Update(game);
        return Common.Exit(ReturnCode.GAME_NOT_DETECTED);
    }

    private string? DownloadCoverImage(int titleId)
    {
        // A cover file already stored for this title is returned as is, so the API is contacted
        // only when no cover exists yet.
        var coverPath = TelvirixConfiguration.GetCoverPath(titleId);

        if (File.Exists(coverPath))
        { 
            return coverPath;
        }

        using var apiDataProvider = new ApiDataProvider(TelvirixConfiguration);

        var apiResults = apiDataProvider.DownloadCoverAsset(titleId, coverPath);
        if (apiResults.IsError())
        {
            return null;
        }

        // A non-error API result is not enough: the path is returned only if the file exists
        // afterwards, otherwise null leaves the cover unset.
        return File.Exists(coverPath) ? coverPath : null;
    }

    /// <summary>
    /// A detector whose constructor throws is logged and becomes null instead of aborting
    /// construction of the whole Detector.
    /// </summary>
    internal static T? CreateDetector<T>() where T : BaseDetector, new()
    {
        try
        {
            return new T();
        }
        catch (Exception ex)
        {
            Logger.Error($"Failed to initialize {typeof(T).Name}: {ex.Message}");
            return null;
        }
    }
}
