/*
 * Adds ToString overloads to component ids that pass the format string and provider to the
 * ToString of the id's Value, so an id formats the same way its Value does. The StringSyntax
 * attribute marks the format argument as a numeric format string for editors and analyzers.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZALSAREL.GraphicsControl;

public static class GraphicsComponentIdExtensions
{
    /// <summary>
    /// These extension members can be called like instance methods on any IGraphicsComponentId. An
    /// instance ToString with the same signature on the implementing type takes precedence over
    /// them.
    /// </summary>
    extension(IGraphicsComponentId @this)
    {
        /// <summary>
        /// Maps to:
        /// https://learn.microsoft.com/en-us/dotnet/api/system.int32.tostring?view=net-8.0#system-int32-tostring(system-iformatprovider)
        /// </summary>
        public string ToString(IFormatProvider provider) => @this.Value.ToString(provider);

        /// <summary>
        /// Maps to:
        /// https://learn.microsoft.com/en-us/dotnet/api/system.int32.tostring?view=net-8.0#system-int32-tostring(system-string)
        /// </summary>
        public string ToString([StringSyntax(StringSyntaxAttribute.NumericFormat)] string? format)
            => @this.Value.ToString(format);

        /// <summary>
        /// Maps to:
        /// https://learn.microsoft.com/en-us/dotnet/api/system.int32.tostring?view=net-8.0#system-int32-tostring(system-string-system-iformatprovider)
        /// </summary>
        public string ToString([StringSyntax(StringSyntaxAttribute.NumericFormat)] string? format, IFormatProvider? provider)
            => @this.Value.ToString(format, provider);
    }
}
