using LiteDB;
using TELVIRIX.Common;
using TELVIRIX.Data.Database.Collections;

namespace TELVIRIX.Data.Database;

/// <summary>
/// One open connection to the manager's LiteDB file and its collections. The file is held
/// exclusively while open, so each use opens and disposes its own instance.
/// </summary>
internal class TELVIRIXDatabase : IDisposable
{
    private readonly LiteDatabase? _connection;

    public TELVIRIXDatabase(CredentialManager credentialManager)
    {
        try
        {
            _connection = new LiteDatabase(new ConnectionString { Filename = credentialManager.DbLocation });
            ConnectionStatus = (int)ReturnCode.OK;
        }
        catch (Exception e)
        {
            Logger.Error($"Unable to open database {credentialManager.DbLocation}: {e.Message}");
            ConnectionStatus = (int)ReturnCode.DB_CONNECTION_ERROR;
        }

        Games = new GamesCollection(_connection);
        JsonStorages = new JsonStorageCollection(_connection);
    }

    public nint ConnectionStatus { get; }

    public GamesCollection Games { get; }

    public JsonStorageCollection JsonStorages { get; }

    public void Dispose() => _connection?.Dispose();
}
