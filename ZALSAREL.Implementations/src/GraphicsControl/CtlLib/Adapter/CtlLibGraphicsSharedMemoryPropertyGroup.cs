using System;
using System.Collections.Generic;
using ZALSAREL.Logging;
using ZenvonorDevice;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

/// <summary>
/// The adapter's shared GPU memory override, found by the adapter's LUID: the share of system memory,
/// in percent, that the user lets the adapter use (null while the system decides), the memory it is
/// a share of, and whether a restart is needed before a change takes effect. The system setting is
/// the stand-in of stubs/ZenvonorDevice.
/// </summary>
internal sealed class CtlLibGraphicsSharedMemoryPropertyGroup : CtlLibGraphicsPropertyGroup
{
    private readonly Luid _luid;
    private readonly uint? _effectiveValue;
    private IReadOnlyList<IGraphicsProperty>? _properties;

    public CtlLibGraphicsSharedMemoryPropertyGroup(Luid luid, IServiceProvider services, ILogger logger) : base(GraphicsPropertyGroupId.SharedMemory)
    {
        _luid = luid;
        Logger = logger;
        // The value read first is the one the system runs with until it restarts.
        _effectiveValue = UserValue;
    }

    private ILogger Logger { get; }

    internal uint MinPercentage => SimulatedSharedMemory.MinPercentage;
    internal uint DefaultPercentage => SimulatedSharedMemory.DefaultPercentage;
    internal uint MaxPercentage => SimulatedSharedMemory.MaxPercentage;

    private uint? UserValue => SimulatedSharedMemory.GetUserValue(_luid.LowPart, _luid.HighPart);

    public override IEnumerable<IGraphicsProperty> Properties => _properties ??=
    [
        new CtlLibGraphicsSharedMemoryProperty(this, GraphicsPropertyId.SharedMemory_UserValue, () => UserValue, SetUserValue),
        new CtlLibGraphicsProperty(GraphicsPropertyId.SharedMemory_RebootRequired, () => UserValue != _effectiveValue),
        new CtlLibGraphicsCachedProperty(GraphicsPropertyId.SharedMemory_TotalBytes, SimulatedSharedMemory.TotalBytes, GraphicsUnit.Bytes),
    ];

    /// <summary>A null value deletes the user's percentage, so the system decides again.</summary>
    private void SetUserValue(object? value)
    {
        uint? percentage = value is null ? null : Convert.ToUInt32(value);
        var result = SimulatedSharedMemory.SetUserValue(_luid.LowPart, _luid.HighPart, percentage);
        if (result != _ctl_result_t.CTL_RESULT_SUCCESS)
        {
            Logger.LogError($"Shared memory: {percentage} refused ({result})");
            throw new GraphicsPropertyException(GraphicsPropertyId.SharedMemory_UserValue);
        }
    }
}

sealed partial class CtlLibGraphicsSharedMemoryProperty
{
    private readonly GraphicsPropertyId id;
    private readonly Func<object?> getter;
    private readonly Action<object?> setter;

    private CtlLibGraphicsSharedMemoryPropertyGroup Group { get; }

    public GraphicsUnit Unit { get; }
}
