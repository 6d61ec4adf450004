/*
 * Exposes an LED as a property group with at most one writable on/off property, created on first
 * read of Properties. Writes go through ModifyLedState, which edits a cached copy of the LED state
 * and assigns the whole copy back to the LED.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal sealed class CtlLibGraphicsLedPropertyGroup : CtlLibGraphicsPropertyGroup
{
    private ZenvonorLedState _state;
    private IReadOnlyList<IGraphicsProperty>? _properties;

    public CtlLibGraphicsLedPropertyGroup(IZenvonorLed led) : base(GraphicsPropertyGroupId.Led)
    {
        Led = led;
    }

    internal IZenvonorLed Led { get; }
    internal ZenvonorLedState State => _state;
    public override IEnumerable<IGraphicsProperty> Properties => _properties ??= [.. CreateProperties()];

    private IEnumerable<IGraphicsWritableProperty> CreateProperties()
    {
        if (!Led.IsSupported)
            yield break;

        // The snapshot is taken only when the LED is supported, so _state stays default otherwise.
        _state = Led.State;
        yield return new CtlLibGraphicsLedProperty(this, GraphicsPropertyId.Led_On);
    }

    internal void ModifyLedState(CtlLibGraphicsLedProperty property, object value)
    {
        property.ModifyLedState(ref _state, value);
        Led.State = _state;
    }
}
