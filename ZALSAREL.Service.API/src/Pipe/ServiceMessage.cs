/*
 * Moves service messages over a pipe as length-prefixed JSON, and serializes only the types the
 * generated context knows. WriteAsync and ReadAsync are the two ends of one frame. ReadAsync
 * returns the raw JSON bytes rather than an object, so a caller can keep them and run Deserialize
 * on them more than once as different types.
 */
using System.Buffers.Binary;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace ZALSAREL.Service.API.Pipe;

/// <summary>
/// Frames one JSON document (<see cref="ServiceJsonSerializerContext"/>) on a pipe: a 4-byte
/// little-endian length, then the UTF-8 JSON. Unix pipes carry bytes only, so the frame marks
/// where the message ends.
/// </summary>
internal static class ServiceMessage
{
    /// <summary>
    /// A type that the context doesn't know gives null, which becomes a ServiceException with
    /// Failed_InvalidParameter.
    /// </summary>
    internal static JsonTypeInfo GetTypeInfo(Type type)
        => ServiceJsonSerializerContext.Default.GetTypeInfo(type)
           ?? throw new ServiceException(ServiceResult.Failed_InvalidParameter, $"{type} is not a service message");

    internal static T? Deserialize<T>(byte[] json)
        => (T?)JsonSerializer.Deserialize(json, GetTypeInfo(typeof(T)));

    internal static async Task WriteAsync(Stream stream, object message, Type type, CancellationToken cancellationToken = default)
    {
        var json = JsonSerializer.SerializeToUtf8Bytes(message, GetTypeInfo(type));
        var header = new byte[sizeof(int)];
        // For 300 bytes of JSON, the header is 2C 01 00 00.
        BinaryPrimitives.WriteInt32LittleEndian(header, json.Length);

        await stream.WriteAsync(header, cancellationToken);
        await stream.WriteAsync(json, cancellationToken);
        // The flush pushes the frame out before the caller goes on to wait for an answer.
        await stream.FlushAsync(cancellationToken);
    }

    internal static async Task<byte[]> ReadAsync(Stream stream, CancellationToken cancellationToken = default)
    {
        var header = new byte[sizeof(int)];
        await stream.ReadExactlyAsync(header, cancellationToken);

        var length = BinaryPrimitives.ReadInt32LittleEndian(header);
        // A header whose high bit is set reads as a negative length and is refused before any
        // buffer is allocated. A length of zero gives an empty array.
        ServiceGuard.IsTrue(length >= 0, ServiceResult.Failed_InvalidParameter, $"Invalid message length {length}");

        var json = new byte[length];
        await stream.ReadExactlyAsync(json, cancellationToken);
        return json;
    }
}
