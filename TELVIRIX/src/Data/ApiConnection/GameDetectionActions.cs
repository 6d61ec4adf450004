/*
 * One detection step for a title: action number, argument string and priority.
 */
namespace TELVIRIX.Data.ApiConnection;

public class GameDetectionActions
{
    public int Id { get; set; }
    public int ActionId { get; set; }
    public string Arguments { get; set; } = string.Empty;
    public int Priority { get; set; }
}
