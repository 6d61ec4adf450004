/*
 * Wraps one display from the wrapper layer as a graphics display, logging its name and id when
 * constructed and exposing its settings as property groups that are built on the first read of
 * PropertyGroups.
 */
using System.Collections.Generic;

using ZALSAREL.Logging;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    internal class CtlLibGraphicsDisplay : IGraphicsDisplay
    {
        List<IGraphicsPropertyGroup>? _propertyGroups;

        public CtlLibGraphicsDisplay(ZALSAREL.Wrappers.ZENVONOR.IZenvonorDisplay display, ILogger<IGraphicsController> logger)
        {
            Display = display;

            logger.LogInformation($"Graphics display: {this.Name} - {this.Id}");
        }

        private ZALSAREL.Wrappers.ZENVONOR.IZenvonorDisplay Display { get; }

        public IEnumerable<IGraphicsPropertyGroup> PropertyGroups
        {
            // Built once and cached, so later reads return the same five group objects in this
            // order; the information group keeps the Display.Information value read at that first
            // access.
            get => _propertyGroups ??=
            [
                new CtlLibGraphicsDisplayInformationPropertyGroup(Display.Information)
                , new CtlLibGraphicsDisplayGeneralPropertyGroup(Display)
                , new CtlLibGraphicsDisplayColorPropertyGroup(Display)
                , new CtlLibGraphicsDisplayPowerPropertyGroup(Display)
                , new CtlLibGraphicsDisplayCombineDisplayPropertyGroup(Display)
            ];
        }
    }
}
