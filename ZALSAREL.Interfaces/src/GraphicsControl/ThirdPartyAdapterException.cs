using System;

namespace ZALSAREL.GraphicsControl
{
    /// <summary>
    /// Separate subtype lets callers catch other-vendor adapters apart from other ZALSARELExceptions.
    /// </summary>
    public class ThirdPartyAdapterException : ZALSARELException
    {
        public ThirdPartyAdapterException() { }
        public ThirdPartyAdapterException(String message) : base(message) { }
    }
}
