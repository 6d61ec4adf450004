/*
 * Frames strings on a stream as a 4-byte little-endian byte count followed by UTF-8 bytes, with
 * synchronous and asynchronous readers and writers that share the same layout. The JSON helpers
 * serialize with a source-generated context and send or receive the text as one such frame, so
 * each read call consumes exactly one message.
 */
namespace ZALSAREL;

using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

public static class StreamExtensions
{
  #region Read Methods

  /// <summary>
  /// Reads the 4-byte little-endian length that Write puts first, then exactly that many bytes, so
  /// neither a short read nor the next message changes where this one ends.
  /// </summary>
  public static string ReadString(this Stream stream)
  {
    var sb = new StringBuilder();
    var buffer = new byte[1024];
    var decoder = Encoding.UTF8.GetDecoder();
    // Sized for the worst case of a full buffer, so any chunk's decoded characters fit.
    var chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
    var header = new byte[sizeof(int)];
    // ReadExactly throws if the stream ends before the header is complete.
    stream.ReadExactly(header);
    var remaining = BinaryPrimitives.ReadInt32LittleEndian(header);
    int bytesRead;

    // Reads in chunks of at most 1024 bytes: a 2500-byte message takes 1024, 1024 and 452. A zero
    // length does one empty read and returns an empty string.
    do
    {
      bytesRead = Math.Min(buffer.Length, remaining);
      stream.ReadExactly(buffer, 0, bytesRead);
      remaining -= bytesRead;
      if (bytesRead > 0)
      {
        // The decoder carries a multi-byte character split across two chunks over to the next call
        // instead of emitting broken characters.
        var charCount = decoder.GetChars(buffer, 0, bytesRead, chars, 0);
        sb.Append(chars, 0, charCount);
      }
    } while (remaining > 0);

    // Flushing emits whatever the decoder still holds from an incomplete sequence at the end of
    // the message.
    sb.Append(chars, 0, decoder.GetChars(buffer, 0, 0, chars, 0, flush: true));

    return sb.ToString();
  }

  /// <summary>
  /// Same loop as ReadString: the length prefix ends the message.
  /// </summary>
  public static async Task<string> ReadStringAsync(this Stream stream, CancellationToken cancellationToken = default)
  {
    var sb = new StringBuilder();
    var buffer = new byte[1024];
    var decoder = Encoding.UTF8.GetDecoder();
    var chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
    var header = new byte[sizeof(int)];
    await stream.ReadExactlyAsync(header, cancellationToken);
    var remaining = BinaryPrimitives.ReadInt32LittleEndian(header);
    int bytesRead;

    do
    {
      bytesRead = Math.Min(buffer.Length, remaining);
      await stream.ReadExactlyAsync(buffer, 0, bytesRead, cancellationToken);
      remaining -= bytesRead;
      if (bytesRead > 0)
      {
        var charCount = decoder.GetChars(buffer, 0, bytesRead, chars, 0);
        sb.Append(chars, 0, charCount);
      }
    } while (remaining > 0);

    sb.Append(chars, 0, decoder.GetChars(buffer, 0, 0, chars, 0, flush: true));

    return sb.ToString();
  }

  public static T ReadFromJson<T>(this Stream stream, JsonSerializerContext context)
  {
    var jsonString = stream.ReadString();
    // Deserializes with the context's metadata for T and casts the object result back to T.
    return (T)JsonSerializer.Deserialize(jsonString, typeof(T), context);
  }

  #endregion

  #region Write Methods

  /// <summary>
  /// Writes UTF-8 with no byte order mark, after a 4-byte little-endian length prefix by which the
  /// reader finds the end.
  /// </summary>
  public static void Write(this Stream stream, string text)
  {
    var bytes = Encoding.UTF8.GetBytes(text);
    var header = new byte[sizeof(int)];
    // The prefix counts bytes, not characters: "é" is one char but two UTF-8 bytes, so its prefix
    // is 2.
    BinaryPrimitives.WriteInt32LittleEndian(header, bytes.Length);
    stream.Write(header);
    stream.Write(bytes);
  }

  public static async Task WriteAsync(this Stream stream, string text, CancellationToken cancellationToken = default)
  {
    var bytes = Encoding.UTF8.GetBytes(text);
    var header = new byte[sizeof(int)];
    BinaryPrimitives.WriteInt32LittleEndian(header, bytes.Length);
    await stream.WriteAsync(header, cancellationToken);
    await stream.WriteAsync(bytes, cancellationToken);
  }

  public static void WriteAsJson<T>(this Stream stream, T value, JsonSerializerContext context)
  {
    // Serializes by T's metadata in the context; WriteAsJsonAsync instead takes the type as an
    // argument.
    var jsonString = JsonSerializer.Serialize(value, typeof(T), context);
    stream.Write(jsonString);
  }

  public static async Task WriteAsJsonAsync(this Stream stream, object value, Type valueType, JsonSerializerContext context, CancellationToken cancellationToken = default)
  {
    var jsonString = JsonSerializer.Serialize(value, valueType, context);
    await stream.WriteAsync(jsonString, cancellationToken);
  }

  #endregion
}
