/*
 * Presents a display's power settings as a property group. Wrapper properties are split by name
 * and type into regular, writable and initialize properties, and the result is cached on first
 * read of Properties. ResetAllProperties reads Properties, so calling it before any other access
 * builds the list first.
 */
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Display;

/// <summary>
/// CtlLib Graphics Display Power Property Group implementation
/// </summary>
internal class CtlLibGraphicsDisplayPowerPropertyGroup : CtlLibGraphicsDisplayBaseWritablePropertyGroup
{
    public CtlLibGraphicsDisplayPowerPropertyGroup(IZenvonorDisplay display) 
        : base(display, display.Power)
    {
    }

    public override GraphicsPropertyGroupId Id => GraphicsPropertyGroupId.DisplayPower;

    /// <summary>
    /// After the first access, every read returns the cached list, so changes the wrapper later
    /// makes to its power property set are not picked up.
    /// </summary>
    public override IEnumerable<IGraphicsProperty> Properties => _properties ??= CreateProperties();

    public override void ResetAllProperties()
    {
        // Resetting only writes 1 to the power reset property; other writable power settings keep
        // their values.
        Properties.GetWritableProperty(GraphicsPropertyId.DisplayPower_Reset).Value = 1;
    }

    private IReadOnlyList<CtlLibGraphicsDisplayProperty<object>> CreateProperties()
    {
        // A property counts as writable only if it is a ZenvonorDisplayWritableProperty<object>.
        // Any other type becomes read-only.
        var regularProperties = Display.Power.Properties
            .Where(p => !p.Name.Contains("Initialize"))
            .Select(p =>
                p is ZenvonorDisplayWritableProperty<object> ? CreateWritableProperty(p) : CreateReadOnlyProperty(p));

        var initializerProperties = Display.Power.Properties
            .Where(p => p.Name.Contains("Initialize"))
            .Select(CreateInitializeProperty);

        // The wrapper's power properties are enumerated twice, once per filter. The combined list
        // keeps regular properties ahead of initializers.
        return regularProperties.Union(initializerProperties).ToList().AsReadOnly();
    }

    private CtlLibGraphicsDisplayProperty<object> CreateReadOnlyProperty(IZenvonorDisplayProperty p)
    {
        return new CtlLibGraphicsDisplayProperty<object>(Display, p);
    }

    private CtlLibGraphicsDisplayProperty<object> CreateWritableProperty(IZenvonorDisplayProperty p)
    {
        return new CtlLibGraphicsDisplayWritableProperty<object>(Display, p);
    }

    private CtlLibGraphicsDisplayInitializeProperty<object> CreateInitializeProperty(IZenvonorDisplayProperty p)
    {
        return new CtlLibGraphicsDisplayInitializeProperty<object>(Display, p);
    }
}
