using System;
using System.Collections.Generic;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal static class CtlLibGraphicsSharedMemory
{
    /// <summary>
    /// Retrieves one apdater's <see cref="CtlLibGraphicsSharedMemoryPropertyGroup"/> that holds this graphics adapters shared memory properties.
    /// </summary>
    public static IEnumerable<IGraphicsPropertyGroup> GetPropertyGroups(Luid luid, IServiceProvider services, ILogger logger)
    {
        var group = new CtlLibGraphicsSharedMemoryPropertyGroup(luid, services, logger);
        // An adapter with no shared memory properties yields no group at all, so callers never see
        // an empty group for it.
        return group.Properties.Empty() ? [] : [group];
    }
}
