/*
 * Wraps each video feature the adapter reports as a property under the VideoFeature group id. The
 * list is built on the first read of Properties. Resetting the group walks the writable properties
 * and restores each one to its default value, skipping the ten color-correction ids held in
 * _subProperties. Along the way it clears IsEnabled wherever that flag has a value.
 */
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal class CtlLibGraphicsVideoFeaturePropertyGroup : CtlLibGraphicsAdapterPropertyGroup
{
    private IReadOnlyList<IGraphicsProperty>? _properties;

    internal CtlLibGraphicsVideoFeaturePropertyGroup(IZenvonorAdapter adapter)
        : base(GraphicsPropertyGroupId.VideoFeature, adapter)
    {
        // These ten brightness, contrast, hue, saturation and per-color ids are excluded from
        // ResetAllProperties.
        _subProperties =
        [
            GraphicsPropertyId.Video_StandardColorCorrectionBrightness,
            GraphicsPropertyId.Video_StandardColorCorrectionContrast,
            GraphicsPropertyId.Video_StandardColorCorrectionHue,
            GraphicsPropertyId.Video_StandardColorCorrectionSaturation,
            GraphicsPropertyId.Video_TotalColorCorrectionRed,
            GraphicsPropertyId.Video_TotalColorCorrectionGreen,
            GraphicsPropertyId.Video_TotalColorCorrectionBlue,
            GraphicsPropertyId.Video_TotalColorCorrectionYellow,
            GraphicsPropertyId.Video_TotalColorCorrectionCyan,
            GraphicsPropertyId.Video_TotalColorCorrectionMagenta
        ];
    }

    public override IEnumerable<IGraphicsProperty> Properties =>
        _properties ??= Adapter
            .VideoFeatures.Select(CreateFeatureProperty).ToList();

    /// <summary>
    /// Standard color correction, total color correction and super resolution get dedicated
    /// subclasses; every other type uses the plain CtlLibVideoFeatureProperty.
    /// </summary>
    private static CtlLibVideoFeatureProperty CreateFeatureProperty(ZenvonorVideoFeature f) =>
        f.Type switch
        {
            ZenvonorVideoFeatureType.StandardColorCorrection => new CtlLibStandardColorCorrectionProperty(
                f
            ),
            ZenvonorVideoFeatureType.TotalColorCorrection => new CtlLibTotalColorCorrectionProperty(f),
            ZenvonorVideoFeatureType.SuperResolution => new CtlLibSuperResolutionProperty(f),
            _ => new CtlLibVideoFeatureProperty(f),
        };

    private readonly List<GraphicsPropertyId> _subProperties;

    public override void ResetAllProperties()
    {
        // Properties that do not implement IGraphicsWritableProperty are left untouched by the
        // reset.
        foreach (var property in Properties.OfType<IGraphicsWritableProperty>())
        {
            if (_subProperties.Contains(property.Id))
            {
                continue;
            }

            property.Value = property.DefaultValue;
            // IsEnabled is nullable: a property whose flag is null keeps null, and one that is
            // true or false becomes false.
            if (property.IsEnabled.HasValue)
            {
                property.IsEnabled = false;
            }
        }
    }
}
