using System.Text.Json;
using TELVIRIX.Common;
using TELVIRIX.Data.ApiConnection;
using TELVIRIX.Data.Database;
using TELVIRIX.Data.Database.Models;
using TELVIRIX.Extensions;

namespace TELVIRIX.Data;

/// <summary>
/// Gives the manager the catalogue's titles. It refreshes the stored catalogue from the catalogue
/// server when one is configured and reachable, and otherwise answers from what is stored,
/// reporting USING_OFFLINE_DATA.
/// </summary>
internal class ApiDataProvider : IDisposable
{
    private static readonly JsonSerializerOptions SerializationOptions = new() { PropertyNameCaseInsensitive = true };

    private readonly TelvirixConfiguration _configuration;
    private readonly GameplayApi? _api;

    public ApiDataProvider(TelvirixConfiguration configuration)
    {
        _configuration = configuration;
        if (configuration.DownloadMode != TelvirixConfiguration.DownloadOption.ForceOffline && configuration.ApiBaseAddress != null)
        {
            _api = new GameplayApi(configuration.ApiBaseAddress);
        }
    }

    public nint GetAllGames(out List<Game>? games)
    {
        games = null;
        bool online = UpdateMasterJson();

        using TELVIRIXDatabase db = new(_configuration.CredentialManager);
        nint result = db.JsonStorages.Get(out JsonStorage master, JsonStorage.MasterJsonName);
        if (result.IsError())
        {
            return result;
        }

        List<GameDataModel>? catalogue = Parse<List<GameDataModel>>(master.Json);
        if (catalogue == null)
        {
            return (int)ReturnCode.MASTERJSON_DESERIALIZATION_ERROR;
        }

        games = catalogue.Select(model => Store(db, model)).ToList();
        return online ? (int)ReturnCode.OK : (int)ReturnCode.USING_OFFLINE_DATA;
    }

    /// <summary>
    /// Refreshes the title from the server first when it can, then reads it from the database.
    /// </summary>
    public nint GetGame(out Game? game, int titleId)
    {
        game = null;
        GameDataModel? model = null;
        bool online = _api != null
                      && _api.GetTitleJson(out string titleJson, titleId, _configuration.CancellationToken).IsOk()
                      && (model = Parse<GameDataModel>(titleJson)) != null;

        using TELVIRIXDatabase db = new(_configuration.CredentialManager);
        if (online)
        {
            Store(db, model!);
        }

        nint result = db.Games.Get(out game, titleId);
        if (result.IsError())
        {
            return result;
        }

        return online ? (int)ReturnCode.OK : (int)ReturnCode.USING_OFFLINE_DATA;
    }

    public nint GetAllDetectedGames(out List<Game>? games)
    {
        using TELVIRIXDatabase db = new(_configuration.CredentialManager);
        games = db.Games.GetAllDetected().ToList();
        return (int)ReturnCode.OK;
    }

    public nint DownloadCoverAsset(int titleId, string targetPath)
    {
        return _api?.DownloadCoverAsset(titleId, targetPath, _configuration.CancellationToken)
               ?? (int)ReturnCode.UNABLE_TO_PERFORM_OPERATION_IN_OFFLINE_MODE;
    }

    /// <summary>
    /// Downloads the catalogue when the server's version differs from the stored one. False when
    /// no server could give it, so the stored catalogue is used as it is.
    /// </summary>
    private bool UpdateMasterJson()
    {
        if (_api == null || _api.GetMasterJsonVersion(out int version, _configuration.CancellationToken).IsError())
        {
            return false;
        }

        using TELVIRIXDatabase db = new(_configuration.CredentialManager);
        if (db.JsonStorages.Get(out JsonStorage stored, JsonStorage.MasterJsonName).IsOk() && stored.Version == version)
        {
            return true;
        }

        // A catalogue that does not parse is not stored, so the previous one stays usable.
        if (_api.GetMasterJson(out string masterJson, _configuration.CancellationToken).IsError()
            || Parse<List<GameDataModel>>(masterJson) == null)
        {
            return false;
        }

        Logger.Info($"Catalogue updated to version {version}");
        db.JsonStorages.AddOrUpdate(new JsonStorage { Name = JsonStorage.MasterJsonName, Json = masterJson, Version = version });
        return true;
    }

    /// <summary>
    /// Writes the catalogue's data for a title, keeping the detection state that is this
    /// machine's own.
    /// </summary>
    private static Game Store(TELVIRIXDatabase db, GameDataModel model)
    {
        db.Games.Get(out Game stored, model.TitleId);
        Game game = stored ?? new Game { TitleId = model.TitleId };
        game.TitleName = model.Name;
        game.AppType = (AppType)model.AppType;
        game.TelvirixGameDetectionActions = model.DetectionActions
            .Select(action => new TelvirixGameDetection { ActionId = action.ActionId, Arguments = action.Arguments, Priority = action.Priority })
            .ToList();
        game.TelvirixGameStartupArguments = model.StartupArguments;
        db.Games.AddOrUpdate(game);
        return game;
    }

    private static T? Parse<T>(string json) where T : class
    {
        try
        {
            return JsonSerializer.Deserialize<T>(json, SerializationOptions);
        }
        catch (JsonException e)
        {
            Logger.Error($"Unable to read catalogue data: {e.Message}");
            return null;
        }
    }

    public void Dispose() => _api?.Dispose();
}
