/*
 * Presents a display's general settings as a property group, built the same way as the colour and
 * power groups. The wrapper's general properties are wrapped on first access to Properties and
 * cached in _properties. Names containing "Initialize" are set aside as initialize properties, and
 * the rest are split into writable or read-only by type.
 */
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Display;

/// <summary>
/// CtlLib Graphics Display General Property Group implementation
/// </summary>
internal class CtlLibGraphicsDisplayGeneralPropertyGroup : CtlLibGraphicsDisplayBaseWritablePropertyGroup
{
    public CtlLibGraphicsDisplayGeneralPropertyGroup(IZenvonorDisplay display) 
        : base(display, display.General)
    {
    }

    public override GraphicsPropertyGroupId Id => GraphicsPropertyGroupId.DisplayGeneral;

    /// <summary>
    /// ??= builds the list only while _properties is null. Every later read returns that same list.
    /// </summary>
    public override IEnumerable<IGraphicsProperty> Properties => _properties ??= CreateProperties();

    public override void ResetAllProperties()
    {
        // Resetting only writes 1 to the general reset property; other writable general settings keep their
        // values.
        Properties.GetWritableProperty(GraphicsPropertyId.DisplayGeneral_Reset).Value = 1;
    }

    private IReadOnlyList<CtlLibGraphicsDisplayProperty<object>> CreateProperties()
    {
        // string.Contains is case-sensitive, so a name containing "initialize" in lower case stays
        // in this sequence as a regular property.
        var regularProperties = Display.General.Properties
            .Where(p => !p.Name.Contains("Initialize"))
            .Select(p =>
                p is ZenvonorDisplayWritableProperty<object> ? CreateWritableProperty(p) : CreateReadOnlyProperty(p));

        var initializerProperties = Display.General.Properties
            .Where(p => p.Name.Contains("Initialize"))
            .Select(CreateInitializeProperty);

        // Because the two filters are exact opposites, Union here only joins the sequences, with
        // regular properties first. ToList then fixes the wrapped objects once.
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
