/*
 * Disposable root of the graphics device tree, from which each adapter is listed.
 */
using System;
using System.Collections.Generic;

namespace ZALSAREL.DeviceControl.GPU;

public interface IGraphicsController : IDisposable
{
    IEnumerable<IGraphicsAdapter> Adapters { get; }
}
