/*
 * One startup entry for a title; DetectionRestriction starts as an empty array, so it is null only
 * if set that way.
 */
namespace TELVIRIX.Data.ApiConnection;

public class GameStartupArgument
{
    public int StarterId { get; set; }
    public string Arguments { get; set; } = string.Empty;
    public int[] DetectionRestriction { get; set; } = System.Array.Empty<int>();
    public int Priority { get; set; }
    public string Other { get; set; } = string.Empty;
}
