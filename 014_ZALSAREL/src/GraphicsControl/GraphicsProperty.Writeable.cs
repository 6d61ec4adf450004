using System.Collections.Generic;
namespace ZALSAREL.GraphicsControl;

public interface IGraphicsWritableProperty : IGraphicsProperty
{
    bool IsRelative { get; }
    /// <summary>
    /// Limits and defaults are untyped objects; callers cast to the property's value type.
    /// </summary>
    object? DefaultValue { get; }
    object? MinValue { get; }
    object? MaxValue { get; }
    object? Step { get; }
    object? ReferenceValue { get; }
    /// <summary>
    /// The default body returns null, not an empty dictionary.
    /// </summary>
    IReadOnlyDictionary<GraphicsPropertyValueName, object> AllowedValues => null;
}
