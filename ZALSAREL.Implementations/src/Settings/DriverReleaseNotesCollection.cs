namespace ZALSAREL.Settings;

[Serializable]
public class DriverReleaseNotesCollection
{
    /// <summary>
    /// Keys are compared with ordinal, case-sensitive equality, so "1.0" and "1.00" are separate
    /// entries.
    /// </summary>
    public Dictionary<string, string> Entries { get; set; } = new(); // Version -> Release Notes
    
    /// <summary>
    /// Retrieves the release notes for a specific driver version.
    /// Returns null if no release notes exist for the given version.
    /// </summary>
    public string? Get(string version)
    {
        // Null means no notes are stored for the version. An empty string stored as notes is
        // returned as it is.
        return Entries.TryGetValue(version, out var notes) ? notes : null;
    }
    
    /// <summary>
    /// Adds or updates release notes for a specific driver version.
    /// </summary>
    public void Add(string version, string notes)
    {
        // The indexer overwrites, so adding the same version twice keeps only the latest notes.
        Entries[version] = notes;
    }
    
    /// <summary>
    /// Removes release notes for a specific driver version.
    /// </summary>
    public void Remove(string version)
    {
        // Removing a version that is not present does nothing and does not throw.
        Entries.Remove(version);
    }
}
