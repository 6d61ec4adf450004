namespace TELVIRIX.Data.Database.Models;

/// <summary>
/// One way to detect a title: the detector (ActionNames value), its arguments, and its priority.
/// </summary>
public class TelvirixGameDetection
{
    public int ActionId { get; set; }

    public string Arguments { get; set; } = string.Empty;

    public int Priority { get; set; }
}
