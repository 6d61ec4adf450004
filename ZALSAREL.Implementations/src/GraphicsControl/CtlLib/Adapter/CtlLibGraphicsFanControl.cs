/*
 * Builds one fan property group for each writable fan control the adapter reports. Each group
 * holds a fan table property and a fan speed property, and both wrap the same control object.
 * GetPropertyGroups hands these groups to AggregatedGraphicsProperties.CreateGroup and returns a
 * sequence with the combined group, or an empty sequence when that call returns null.
 */
using System.Linq;
using System.Collections.Generic;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal static class CtlLibGraphicsFanControl
{
    public static IEnumerable<IGraphicsPropertyGroup> GetPropertyGroups(IZenvonorAdapter adapter)
    {
        var group = AggregatedGraphicsProperties.CreateGroup(
            adapter.FanControl
                .Select(f => new CtlLibGraphicsFanControlPropertyGroup(adapter, f)));
        // When CreateGroup returns null, the caller gets an empty sequence rather than a sequence
        // holding a null entry.
        return group is not null ? [group] : [];
    }
}

internal partial class CtlLibGraphicsFanControlPropertyGroup(
    IZenvonorAdapter adapter,
    IZenvonorWritableProperty fanControl)
    : CtlLibGraphicsAdapterPropertyGroup(GraphicsPropertyGroupId.Fan, adapter)
{
    private IReadOnlyList<IGraphicsProperty>? _properties;

    private IZenvonorWritableProperty FanControl { get; } = fanControl;

    /// <summary>
    /// The two properties are created on the first read and reused afterwards, so both keep
    /// wrapping the control object given to the constructor.
    /// </summary>
    public override IEnumerable<IGraphicsProperty> Properties =>
        _properties ??= [.. CreateProperties()];

    private IEnumerable<IGraphicsProperty> CreateProperties()
    {
        yield return new FanTableProperty(FanControl);
        yield return new FanSpeedProperty(FanControl);
    }
}
