/*
 * Maps each LED the adapter reports to its own group; the Select is lazy, so each enumeration
 * creates new group objects.
 */
using System.Linq;
using System.Collections.Generic;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal static class CtlLibGraphicsLed
{
    public static IEnumerable<IGraphicsPropertyGroup> GetPropertyGroups(IZenvonorAdapter adapter) =>
        adapter.Leds.Select(led => new CtlLibGraphicsLedPropertyGroup(led));
}
