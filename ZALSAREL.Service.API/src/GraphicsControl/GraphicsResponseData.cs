/*
 * Responses to graphics requests: the empty base for group requests, property metadata for a
 * query, and the value of a read or write.
 */
using ZALSAREL.GraphicsControl;

namespace ZALSAREL.Service.API.GraphicsControl;

[Serializable]
public class GraphicsResponseData : IResponseData
{
}

/// <summary>
/// The range fields stay null for a property that is not writable.
/// </summary>
[Serializable]
public class GraphicsPropertyQueryResponseData : GraphicsResponseData
{
    public bool IsSupported { get; set; }

    public bool IsReadOnly { get; set; }

    public GraphicsUnit Unit { get; set; }

    /// <summary>
    /// Null when the property has no enabled state of its own.
    /// </summary>
    public bool? IsEnabled { get; set; }

    public bool? IsRelative { get; set; }

    /// <summary>
    /// These five stay null unless the service fills them in.
    /// </summary>
    public PropertyValue? DefaultValue { get; set; }

    public PropertyValue? MinValue { get; set; }

    public PropertyValue? MaxValue { get; set; }

    public PropertyValue? Step { get; set; }

    public PropertyValue? ReferenceValue { get; set; }
}

[Serializable]
public class GraphicsPropertyResponseData : GraphicsResponseData
{
    /// <summary>
    /// Starts as a new value, so it is never null even when the service leaves it out.
    /// </summary>
    public PropertyValue PropertyValue { get; set; } = new();
}
