/*
 * Turns one display information value into a fixed list of read-only graphics properties. The list
 * is produced by an iterator that pairs each property id with a getter lambda over the stored
 * information. It is materialised once, on the first read of Properties, and reused after that.
 * Three of the entries map supported and enabled feature flags to a three-state value through a
 * local helper.
 */
using System.Collections.Generic;

using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    /// <summary>
    /// Read-only group built from a single ZenvonorDisplayInformation value. It has no wrapper group
    /// behind it, so refresh and reset do nothing.
    /// </summary>
    internal class CtlLibGraphicsDisplayInformationPropertyGroup : IGraphicsPropertyGroup
    {
        public CtlLibGraphicsDisplayInformationPropertyGroup(ZenvonorDisplayInformation information)
        {
            Information = information;
        }

        ZenvonorDisplayInformation Information { get; }

        public GraphicsPropertyGroupId Id => GraphicsPropertyGroupId.DisplayInfo;

        IReadOnlyCollection<IGraphicsProperty>? _properties;

        /// <summary>
        /// The spread runs CreateProperties to the end once, and ??= keeps the result, so every
        /// later read returns the same property objects instead of running the iterator again.
        /// </summary>
        public IEnumerable<IGraphicsProperty> Properties =>
            _properties ??= [.. CreateProperties(Information)];

        static IEnumerable<IGraphicsProperty> CreateProperties(ZenvonorDisplayInformation information)
        {
            // The display id is cast to int before it is exposed.
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_Id, () => (int)information.Id);
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_Name, () => information.Name);
            // Each characteristic is a separate bit tested with HasFlag; for example, a display
            // with Active and Primary set but not LaptopPanel yields true, true and false for
            // these three properties.
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_IsActive, () => information.Characteristics.HasFlag(ZenvonorDisplayCharacteristics.Active));
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_IsPrimary, () => information.Characteristics.HasFlag(ZenvonorDisplayCharacteristics.Primary));
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_IsLaptopPanel, () => information.Characteristics.HasFlag(ZenvonorDisplayCharacteristics.LaptopPanel));
            // The connector type is exposed as its string form through interpolation, not as the
            // enum value.
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_ConnectorType, () => $"{information.ConnectorType}");
            // These three features go through GetFeatureSupport and report None, Supported or
            // Enabled rather than a plain bool.
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_IsHdcpSupported, () => GetFeatureSupport(ZenvonorDisplayFeature.Hdcp));
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_IsFourKSupported, () => GetFeatureSupport(ZenvonorDisplayFeature.FourK));
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_HdrState, () => GetFeatureSupport(ZenvonorDisplayFeature.Hdr));
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_CurrentResolutionX, () => information.Width);
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_CurrentResolutionY, () => information.Height);
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_IsCombineDisplaySupported, () => information.IsCombineDisplaySupported);
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_IsDisplayFlipped, () => information.IsDisplayFlipped);
            // This flag is the constant true for every display in this group; it does not read the
            // information value.
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_IsIntel, () => true);
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_IsCombined, () => information.IsCombinedDisplay);
            // The rectangle takes position first, then size; a display at 1920, 0 that is 2560 by
            // 1440 gives a rectangle of 1920, 0, 2560, 1440, with the same width and height also
            // exposed on their own above.
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_Dimensions, () => new Rectangle<int>(information.PosX, information.PosY, information.Width, information.Height));
            // Each range is built as minimum then maximum in hertz; the available range and the
            // current range come from separate fields.
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_VrrAvailableRefreshRates, () => new MinMax<double>(information.AvailableMinVrrRefreshRateInHz, information.AvailableMaxVrrRefreshRateInHz));
            yield return new CtlLibGraphicsProperty(GraphicsPropertyId.DisplayInfo_VrrCurrentRefreshRates, () => new MinMax<double>(information.CurrentMinVrrRefreshRateInHz, information.CurrentMaxVrrRefreshRateInHz));

            // Maps the supported and enabled flags to three states. An unsupported feature reports
            // None even if its enabled bit is set.
            GraphicsFeatureSupport GetFeatureSupport(ZenvonorDisplayFeature feature)
            {
                // Example for Hdr: supported and enabled gives Enabled, supported but not enabled
                // gives Supported, and not supported gives None whatever the enabled bit holds.
                if (!information.SupportedFeatures.HasFlag(feature))
                {
                    return GraphicsFeatureSupport.None;
                }

                return information.EnabledFeatures.HasFlag(feature)
                    ? GraphicsFeatureSupport.Enabled
                    : GraphicsFeatureSupport.Supported;
            }
        }

        public void RefreshVolatileProperties()
        {
            // Nothing to do.
        }

        public void ResetAllProperties()
        {
            // Nothing to do.
        }
    }
}
