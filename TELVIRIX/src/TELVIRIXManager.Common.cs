using System.Runtime.CompilerServices;
using TELVIRIX.Common;
using TELVIRIX.Data;
using TELVIRIX.IO;
using TELVIRIX.Detection;
using TELVIRIX.Data.Database;
using TELVIRIX.Data.Database.Models;
using TELVIRIX.Exceptions;
using TELVIRIX.Extensions;

namespace TELVIRIX;

/// <summary>
/// Facade over the API data provider and detector; every public method reports its outcome as a
/// numeric ReturnCode rather than throwing.
/// </summary>
public class TELVIRIXManager
{
    #region Privates

    /// <summary>
    /// Null means no single-game call has yet reported offline data, so the configured download
    /// mode decides.
    /// </summary>
    private bool? _usingOfflineData;
    private TelvirixConfiguration TELVIRIXConfiguration { get; }

    private bool UsingOfflineData
    {
        get
        {
            if (!_usingOfflineData.HasValue)
            {
                // Until a lookup reports USING_OFFLINE_DATA, offline mode is assumed only when the
                // configuration forces it.
                return this.TELVIRIXConfiguration.DownloadMode == TelvirixConfiguration.DownloadOption.ForceOffline;
            }

            return _usingOfflineData.Value;
        }
        set => _usingOfflineData = value;
    }
    #endregion

    #region Constructors

    public TELVIRIXManager(TELVIRIXEnvironment targetEnvironment = TELVIRIXEnvironment.Prod) : this(targetEnvironment,
        TELVIRIXStorageLocation.AppData)
    {
    }

    /// <summary>
    /// Each constructor ensures the storage and assets directories exist and seeds the database
    /// before any call can run.
    /// </summary>
    public TELVIRIXManager(TELVIRIXEnvironment targetEnvironment, TELVIRIXStorageLocation storageLocation = TELVIRIXStorageLocation.AppData)
    {
        this.TELVIRIXConfiguration = new TelvirixConfiguration(targetEnvironment, storageLocation);
        CreateBasicStructure();
    }

    public TELVIRIXManager(TELVIRIXEnvironment targetEnvironment, LoggerLevel loggerLevel,
        TELVIRIXStorageLocation storageLocation = TELVIRIXStorageLocation.AppData)
    {
        this.TELVIRIXConfiguration = new TelvirixConfiguration(targetEnvironment, loggerLevel, storageLocation);
        CreateBasicStructure();
    }

    public TELVIRIXManager(TelvirixConfiguration telvirixConfiguration)
    {
        this.TELVIRIXConfiguration = telvirixConfiguration;
        CreateBasicStructure();
    }

    #endregion

    #region Public Methods
    /// <summary>
    /// Get list of all supported games by TELVIRIX
    /// </summary>
    /// <param name="supportedGames"></param>
    /// <returns></returns>
    public nint ListSupportedGames(out List<GameInfo> supportedGames)
    {
        // Assigned before the try so callers always get a list, empty on any error or exception.
        supportedGames = [];

        try
        {
            using ApiDataProvider apiDataProvider = new(this.TELVIRIXConfiguration);
            nint apiResult = apiDataProvider.GetAllGames(out List<Game>? games);

            // A non-error code with a null list is passed back as is, leaving the output empty.
            if (apiResult.IsError() || games == null)
            {
                return apiResult;
            }

            supportedGames = games!.Select(s => new GameInfo(s)).ToList();

            return apiResult;
        }
        catch (Exception e)
        {
            Logger.Error($"Exception: {e.Message}");
            return (int)ReturnCode.UNKNOWN_ERROR;
        }
    }

    /// <summary>
    /// Update all sources, including the master.json, offline-data.json (offline detection rules), and all game assets.
    /// </summary>
    /// <returns>Returns <see cref="ReturnCode"/></returns>
    public nint UpdateAllAssets()
    {
        try
        {
            Logger.Info("Updating all TELVIRIX assets.");

            // Forced offline is reported as its own code, since no remote refresh can happen.
            if (this.TELVIRIXConfiguration.DownloadMode == TelvirixConfiguration.DownloadOption.ForceOffline)
            {
                return (int)ReturnCode.UNABLE_TO_PERFORM_OPERATION_IN_OFFLINE_MODE;
            }

            // The refresh happens as a side effect of listing, which validates every stored
            // status; the list itself is discarded.
            nint listDetectedResult = ListDetectedGames(out List<GameInfo> _);

            if (listDetectedResult.IsError())
            {
                return (int)ReturnCode.ASSETS_UPDATE_FAILED;
            }

            return (int)ReturnCode.OK;
        }
        catch (Exception e)
        {
            Logger.Error($"Exception: {e.Message}");
            return (int)ReturnCode.UNKNOWN_ERROR;
        }
    }

    /// <summary>
    /// Detect a game
    /// </summary>
    /// <param name="id">The game's TitleId from LANLETRA dataset</param>
    /// <returns>Returns <see cref="ReturnCode"/></returns>
    public nint DetectGame(int id)
    {
        nint result;
        try
        {
            // Fetching the title first may refresh the catalogue and sets the offline flag that
            // later maps the return code.
            result = CheckOrUpdateGame(id);
            if (result.IsError()) return result;

            Detector detector = new(this.TELVIRIXConfiguration);
            result = detector.DetectGame(id);

            if (result.IsError()) return result;
        }
        catch (Exception e)
        {
            Logger.Error($"Exception: {e.Message}");
            return (int)ReturnCode.UNKNOWN_ERROR;
        }
        
        // Runs outside the try, so an exception while re-reading statuses is not turned into
        // UNKNOWN_ERROR.
        VerifyStatuses(out _);

        return DetermineDetectionReturnCode(result);
    }

    /// <summary>
    /// Detect a game.
    /// </summary>
    /// <param name="id">The game's titleId from LANLETRA dataset</param>
    /// <returns>Returns <see cref="ReturnCode"/></returns>
    public nint DetectGame(string id)
    {
        // Convert.ToInt32 throws on non-numeric text and returns 0 for null; neither case is
        // caught here.
        return DetectGame(Convert.ToInt32(id));
    }

    /// <summary>
    /// Detect a game.
    /// </summary>
    /// <param name="detectedGame">Returns this detected game info</param>
    /// <param name="id">The game's TitleId from LANLETRA dataset</param>
    /// <returns>Returns <see cref="ReturnCode"/></returns>
    public nint DetectGame(out GameInfo? detectedGame, int id)
    {
        detectedGame = null;
        nint detectionResult = DetectGame(id);

        if (detectionResult.IsError()) return detectionResult;

        // The listing's return code is ignored; if the title is not among detected games, the
        // output stays null.
        ListDetectedGames(out List<GameInfo> detectedGames);

        detectedGame = detectedGames.Find(s => s.TitleId == id);

        return detectionResult;
    }

    /// <summary>
    ///     Detects a game using a specific LANLETRA DetectionAction override.
    ///     This is needed when a new DetectionAction (alternate rule) is added for an existing title.
    ///     Note: You must use a DetectionAction id fetched from DetectedGames, otherwise the alternate rule won't be
    ///     applied and the detection will result in an error.
    /// </summary>
    /// <param name="titleId">The game's titleId from LANLETRA dataset</param>
    /// <param name="detectionActionId">The new game detection action</param>
    /// <returns><see cref="ReturnCode" /></returns>
    public nint DetectGameWithSpecificDetectionAction(int titleId, int detectionActionId)
    {
        nint result;
        try
        {
            result = CheckOrUpdateGame(titleId);
            if (result.IsError()) return result;

            Detector detector = new(this.TELVIRIXConfiguration);
            result = detector.DetectGame(titleId, detectionActionId);

            if (result.IsError()) return result;
        }
        catch (Exception e)
        {
            Logger.Error($"Exception: {e.Message}");
            return (int)ReturnCode.UNKNOWN_ERROR;
        }

        VerifyStatuses(out _);

        return DetermineDetectionReturnCode(result);
    }

    /// <summary>
    /// Confirms a game detection in case there is already a similar detection in the TELVIRIX database
    /// </summary>
    /// <param name="id">Game titleId</param>
    /// <returns>Returns <see cref="ReturnCode"/></returns>
    public nint ConfirmGameDetection(int id)
    {
        nint result;
        try
        {
            result = CheckOrUpdateGame(id);
            if (result.IsError()) return result;

            Detector detector = new(this.TELVIRIXConfiguration);
            result = detector.ConfirmGameDetection(id);

            if (result.IsError()) return result;
        }
        catch (Exception e)
        {
            Logger.Error($"Exception: {e.Message}");
            return (int)ReturnCode.UNKNOWN_ERROR;
        }

        // Unlike DetectGame, confirming does not re-verify the stored statuses afterwards.
        return DetermineDetectionReturnCode(result);
    }

    /// <summary>
    /// Confirms a game detection in case there is already a similar detection in the TELVIRIX database
    /// </summary>
    /// <param name="id">Game titleId</param>
    /// <returns>Returns <see cref="ReturnCode"/></returns>
    public nint ConfirmGameDetection(string id)
    {
        return ConfirmGameDetection(Convert.ToInt32(id));
    }

    /// <summary>
    /// Detect all games using the manifest file
    /// </summary>
    /// <param name="detectedGames"></param>
    /// <returns>Returns <see cref="ReturnCode"/></returns>
    public nint DetectGames(out List<GameInfo> detectedGames)
    {
        detectedGames = [];
        // Kept local because this path reads the offline state from the list result rather than
        // the UsingOfflineData property.
        bool usingOfflineData = false;

        try
        {
            using ApiDataProvider apiDataProvider = new(this.TELVIRIXConfiguration);
            nint listAllResult = apiDataProvider.GetAllGames(out List<Game>? games);

            if (listAllResult.IsError() || games == null)
            {
                return listAllResult;
            }

            if (listAllResult.Is(ReturnCode.USING_OFFLINE_DATA))
            {
                usingOfflineData = true;
            }

            Detector detector = new(this.TELVIRIXConfiguration);

            foreach (Game game in games)
            {
                // Per-game results are ignored so one failing title does not stop the others.
                detector.DetectGame(game);
            }

            nint resultVerifyStatuses = ListDetectedGames(out detectedGames);

            if (resultVerifyStatuses.IsError())
            {
                return resultVerifyStatuses;
            }


            // Offline data is reported as a success variant, since IsOk accepts it.
            return usingOfflineData ? (int)ReturnCode.USING_OFFLINE_DATA : (int)ReturnCode.OK;
        }
        catch (Exception e)
        {
            Logger.Error($"Exception: {e.Message}");
            return (int)ReturnCode.UNKNOWN_ERROR;
        }
    }

    /// <summary>
    ///     Detects all games and streams each result individually as soon as it is ready,
    ///     allowing the consumer to process UI updates without waiting for all games to finish.
    /// </summary>
    /// <returns>An async stream of <see cref="GameInfo" />. UI updates can be made available immediately after each game is detected, without waiting for all games to complete.</returns>
    public async IAsyncEnumerable<GameInfo> DetectGamesAsync([EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // The token is stored on the shared configuration, so it also governs other work using
        // this configuration.
        this.TELVIRIXConfiguration.CancellationToken = cancellationToken;

        using ApiDataProvider apiDataProvider = new(this.TELVIRIXConfiguration);
        nint listAllResult = apiDataProvider.GetAllGames(out List<Game>? games);

        if (listAllResult.IsError() || games == null)
        {
            yield break;
        }

        Detector detector = new(this.TELVIRIXConfiguration);

        foreach (Game game in games)
        {
            // Checked before each game, so a cancel stops the stream between titles, not partway
            // through one.
            if (!this.TELVIRIXConfiguration.CanContinue())
            {
                yield break;
            }

            nint detectionResult = detector.DetectGame(game);

            // Only exactly OK is streamed; codes that are not errors but are not OK are skipped
            // too.
            if (detectionResult != (int)ReturnCode.OK)
            {
                continue;
            }

            // Re-read after detection so the yielded item carries the stored, updated detection.
            apiDataProvider.GetGame(out Game? updatedGameDetection, game.TitleId);

            if (updatedGameDetection == null)
            {
                continue;
            }

            yield return new GameInfo(updatedGameDetection);
        }

        // Keeps the method async even though every step above runs synchronously.
        await Task.CompletedTask;
    }

    /// <summary>
    /// List all detected games.
    /// This method now validates all statuses and is not recommended to be used continuously.
    /// If you need to get a continuous list of games, use Detect() instead to update relevant games
    /// </summary>
    /// <param name="detectedGames"></param>
    /// <returns>Returns <see cref="ReturnCode"/></returns>
    public nint ListDetectedGames(out List<GameInfo> detectedGames)
    {
        try
        {
            return VerifyStatuses(out detectedGames);
        }
        catch (Exception e)
        {
            detectedGames = [];
            Logger.Error($"Exception: {e.Message}");
            return (int)ReturnCode.UNKNOWN_ERROR;
        }
    }

    /// <summary>
    /// Get a game name by its titleId.
    /// By default, TELVIRIX will search for the game in its local database.
    /// If you are connected to the internet (and not using 'ForceOffline' option), TELVIRIX will trigger an
    /// update of the remote LANLETRA list.
    /// </summary>
    /// <param name="name">Stores the game name</param>
    /// <param name="titleId">The game's titleId from LANLETRA dataset</param>
    /// <returns>Returns <see cref="ReturnCode"/></returns>
    public nint GetGameName(out string? name, int titleId)
    {
        name = null;

        try
        {
            nint result = GetOrUpdateGame(out Game? game, titleId);
            if (result.IsError())
            {
                return result;
            }

            if (game != null)
            {
                name = game.TitleName;
            }
            else
            {
                // A title missing from the catalogue is reported as not detected rather than as an
                // error.
                return (int)ReturnCode.GAME_NOT_DETECTED;
            }
        }
        catch (Exception e)
        {
            Logger.Error($"Exception: {e.Message}");
            return (int)ReturnCode.UNKNOWN_ERROR;
        }

        return (int)ReturnCode.OK;
    }

    #endregion

    #region Privates

    /// <summary>
    /// Rebuilds the detected list from the database and logs each title; returns 0 (OK) on success.
    /// </summary>
    private nint VerifyStatuses(out List<GameInfo> detectedGames)
    {
        detectedGames = [];
        using ApiDataProvider apiDataProvider = new(this.TELVIRIXConfiguration);
        nint apiResult = apiDataProvider.GetAllDetectedGames(out List<Game>? games);

        if (apiResult.IsError())
        {
            return apiResult;
        }

        // Assumes the provider never returns a null list alongside a non-error code.
        Logger.Info($"Detected Games ({games!.Count}) :");
        games.ForEach(game => { Logger.Info($"[{game.TitleId}] {game.TitleName}"); });

        detectedGames = games.Select(s => new GameInfo(s)).ToList();

        return 0;
    }

    private nint DetermineDetectionReturnCode(nint result)
    {
        // Errors and online results are returned unchanged; only success codes gain an offline
        // variant.
        if (result.IsError() || !this.UsingOfflineData)
        {
            return result;
        }

        if (result.Is(ReturnCode.OK))
        {
            return (int)ReturnCode.GAME_DETECTED_USING_OFFLINE_DATA;
        }

        if (result.Is(ReturnCode.GAME_NOT_DETECTED))
        {
            return (int)ReturnCode.GAME_NOT_DETECTED_USING_OFFLINE_DATA;
        }

        return result;
    }

    private nint GetOrUpdateGame(out Game? game, int id)
    {
        using ApiDataProvider apiDataProvider = new(this.TELVIRIXConfiguration);
        return apiDataProvider.GetGame(out game, id);
    }

    private nint CheckOrUpdateGame(int id)
    {
        nint result = GetOrUpdateGame(out Game? _, id);

        if (result.Is(ReturnCode.USING_OFFLINE_DATA))
        {
            // Once set, the flag stays true for this instance, so later online calls still report
            // offline codes.
            UsingOfflineData = true;
        }

        return result;
    }

    private void CreateBasicStructure()
    {
        Storage.CreateDirIfNotExists(this.TELVIRIXConfiguration.StorageDirPath);
        Storage.CreateDirIfNotExists(this.TELVIRIXConfiguration.AssetsDirPath);
        InitializeDbIfNotExists();
    }

    private void InitializeDbIfNotExists()
    {
        // An existing database file is left as is, even if it holds no master data.
        if (File.Exists(this.TELVIRIXConfiguration.CredentialManager.DbLocation))
        {
            return;
        }

        Logger.Info("Initializing TELVIRIX database");

        string masterJson = OfflineDetectionData.ReadEmbeddedMasterJsonFile();
        if (masterJson == null)
        {
            return;
        }

        using TELVIRIXDatabase dbAccess = new(this.TELVIRIXConfiguration.CredentialManager);
        // Seeds the new database with the embedded master list, so detection can work before any
        // download.
        dbAccess.JsonStorages.Add(JsonStorage.InitialMasterJson(masterJson));
    }

    #endregion
}
