/*
 * Controller with no adapters and nothing to release, which the factory returns when no other
 * controller can be created.
 */
using System;
using System.Collections.Generic;

namespace ZALSAREL.GraphicsControl.Null
{
    internal class NullGraphicsController : IGraphicsController
    {
        public void Dispose()
        {
        }

        public IEnumerable<IGraphicsAdapter> Adapters => Array.Empty<IGraphicsAdapter>();
    }
}
