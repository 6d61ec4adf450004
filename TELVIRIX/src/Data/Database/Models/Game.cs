using LiteDB;
using TELVIRIX.Common;
using TELVIRIX.Data.ApiConnection;

namespace TELVIRIX.Data.Database.Models;

/// <summary>
/// A catalogue title as stored, keyed by TitleId, with the outcome of its last detection.
/// </summary>
public class Game
{
    [BsonId]
    public int TitleId { get; set; }

    public string TitleName { get; set; } = string.Empty;

    public AppType AppType { get; set; }

    public bool Detected { get; set; }

    public List<TelvirixGameDetection> TelvirixGameDetectionActions { get; set; } = [];

    public TelvirixGameDetectionStatus? TelvirixGameDetectionStatus { get; set; }

    public List<GameStartupArgument> TelvirixGameStartupArguments { get; set; } = [];
}
