using System.Text.Json.Serialization;
using ZALSAREL.GraphicsControl;

namespace ZALSAREL.Service.API.GraphicsControl;

[Serializable]
public class GraphicsRequestData : IRequestData
{
    public GraphicsRequestType Type { get; set; } = GraphicsRequestType.Invalid;
}

/// <summary>
/// Names one property group of one adapter (group refresh and reset).
/// </summary>
[Serializable]
public class GraphicsPropertyGroupRequestData : GraphicsRequestData
{
    [JsonConverter(typeof(GraphicsAdapterIdJsonConverter))]
    public GraphicsAdapterId AdapterId { get; set; }

    public GraphicsPropertyGroupId PropertyGroupId { get; set; } = GraphicsPropertyGroupId.Invalid;
}

/// <summary>
/// Names one property of one adapter (query and read).
/// </summary>
[Serializable]
public class GraphicsPropertyRequestData : GraphicsPropertyGroupRequestData
{
    public GraphicsPropertyId PropertyId { get; set; }
}

/// <summary>
/// A write sets the enabled state, the value, or both; a null in either leaves that part alone.
/// </summary>
[Serializable]
public class GraphicsPropertyWriteRequestData : GraphicsPropertyRequestData
{
    public bool? IsEnabled { get; set; }

    public PropertyValue PropertyValue { get; set; } = new();
}
