using LiteDB;

namespace TELVIRIX.Data.Database.Models;

/// <summary>
/// A stored JSON document keyed by name, such as the catalogue (master.json) with its version.
/// </summary>
public class JsonStorage
{
    public const string MasterJsonName = "master.json";

    [BsonId]
    public string Name { get; set; } = string.Empty;

    public string Json { get; set; } = string.Empty;

    public int Version { get; set; }

    public static JsonStorage InitialMasterJson(string masterJson) => new() { Name = MasterJsonName, Json = masterJson };
}
