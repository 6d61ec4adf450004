namespace TELVIRIX.Data.Database;

/// <summary>
/// What is needed to open the manager's database: the file it lives in.
/// </summary>
internal class CredentialManager
{
    public CredentialManager(string dbLocation)
    {
        DbLocation = dbLocation;
    }

    public string DbLocation { get; }
}
