namespace ZALSAREL.App.Extensions.Performance.Metrics;

/// <summary>
/// An active display the overlay can be shown on: its resolved name, target id, adapter and whether it is primary.
/// </summary>
public class OverlayDisplay(string name, uint id, long adapterId, bool isPrimary)
{
    public string Name { get; } = name;
    public uint Id { get; } = id;
    public long AdapterId { get; } = adapterId;
    public bool IsPrimary { get; } = isPrimary;
}
