using System.Text.Json;
using System.Text.Json.Serialization;
using ZALSAREL.GraphicsControl;

namespace ZALSAREL.Service.API.GraphicsControl;

/// <summary>
/// Sends a <see cref="GraphicsAdapterId"/> in the {"Type","Value"} form of
/// <see cref="JsonGraphicsComponentIdConverter"/>; System.Text.Json can't write its nint value.
/// </summary>
public class GraphicsAdapterIdJsonConverter : JsonConverter<GraphicsAdapterId>
{
    private static readonly JsonGraphicsComponentIdConverter s_componentIdConverter = new();

    public override GraphicsAdapterId Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        => s_componentIdConverter.Read(ref reader, typeof(IGraphicsComponentId), options) is GraphicsAdapterId adapterId
           ? adapterId
           : throw new JsonException("Expected a GPU id");

    public override void Write(Utf8JsonWriter writer, GraphicsAdapterId value, JsonSerializerOptions options)
        => s_componentIdConverter.Write(writer, value, options);
}
