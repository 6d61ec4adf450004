/*
 * One title's data as returned by the API; both lists start empty, so an instance built without
 * them holds empty lists rather than null.
 */
using System.Collections.Generic;

namespace TELVIRIX.Data.ApiConnection;

public class GameDataModel
{
    public int TitleId { get; set; }
    public string Name { get; set; } = string.Empty;
    public int TELVIRIXStatus { get; set; }
    public int AppType { get; set; }
    public List<GameDetectionActions> DetectionActions { get; set; } = [];
    public List<GameStartupArgument> StartupArguments { get; set; } = [];

    public GameDataModel() { }
}
