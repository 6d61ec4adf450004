/*
 * Presents a display's colour settings as a property group. Properties is built from the wrapper's
 * colour properties on first read and then cached. Properties whose names contain "Initialize"
 * become initialize properties. The rest become writable or read-only according to their wrapper
 * type. ResetAllProperties works through one of the cached properties.
 */
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Display;

/// <summary>
/// CtlLib Graphics Display Color Property Group implementation
/// </summary>
internal class CtlLibGraphicsDisplayColorPropertyGroup : CtlLibGraphicsDisplayBaseWritablePropertyGroup
{
    public CtlLibGraphicsDisplayColorPropertyGroup(IZenvonorDisplay display) 
        : base(display, display.Color)
    {
    }

    public override GraphicsPropertyGroupId Id => GraphicsPropertyGroupId.DisplayColor;

    /// <summary>
    /// The list is built on first read and kept in _properties, so later reads, including the one
    /// in ResetAllProperties, reuse the same wrapper objects.
    /// </summary>
    public override IEnumerable<IGraphicsProperty> Properties => _properties ??= CreateProperties();

    public override void ResetAllProperties()
    {
        // Writing 1 to the colour reset property puts the display's colour values back to their
        // defaults.
        Properties.GetWritableProperty(GraphicsPropertyId.DisplayColor_Reset).Value = 1;
    }

    private IReadOnlyList<CtlLibGraphicsDisplayProperty<object>> CreateProperties()
    {
        // A property is treated as writable only when it is an
        // ZenvonorDisplayWritableProperty<object>; any other type becomes read-only.
        var regularProperties = Display.Color.Properties
            .Where(p => !p.Name.Contains("Initialize"))
            .Select(p => p is ZenvonorDisplayWritableProperty<object>
                ? CreateWritableProperty(p)
                : CreateReadOnlyProperty(p));

        // This name test is the inverse of the one above, so each wrapper property falls into
        // exactly one of the two sequences.
        var initializerProperties = Display.Color.Properties
            .Where(p => p.Name.Contains("Initialize"))
            .Select(CreateInitializeProperty);

        // Union keeps first-appearance order, so regular properties come before initializers.
        // ToList runs both queries once, here, so the cached list holds fixed objects.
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

    /// <summary>
    /// Every "Initialize" property is built here, even one whose wrapper type is writable, because
    /// the name filter is applied before any type test.
    /// </summary>
    private CtlLibGraphicsDisplayInitializeProperty<object> CreateInitializeProperty(IZenvonorDisplayProperty p)
    {
        return new CtlLibGraphicsDisplayInitializeProperty<object>(Display, p);
    }
}
