namespace ZALSAREL;

using System;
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
  /// Reads until a read returns less than a full buffer, so this assumes a short read means end of
  /// message.
  /// </summary>
  public static string ReadString(this Stream stream)
  {
    var sb = new StringBuilder();
    var buffer = new byte[1024];
    var decoder = Encoding.UTF8.GetDecoder();
    // Sized for the worst case so one buffer of bytes always fits after decoding.
    var chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
    int bytesRead;

    do
    {
      bytesRead = stream.Read(buffer, 0, buffer.Length);
      if (bytesRead > 0)
      {
        // The decoder keeps a partial multi-byte sequence split across buffers and completes it on
        // the next call.
        var charCount = decoder.GetChars(buffer, 0, bytesRead, chars, 0);
        sb.Append(chars, 0, charCount);
      }
    } while (bytesRead == buffer.Length);

    // Flush emits any trailing incomplete sequence as a replacement character instead of dropping
    // it.
    sb.Append(chars, 0, decoder.GetChars(buffer, 0, 0, chars, 0, flush: true));

    return sb.ToString();
  }

  /// <summary>
  /// Same loop as ReadString; a short read still ends the message.
  /// </summary>
  public static async Task<string> ReadStringAsync(this Stream stream, CancellationToken cancellationToken = default)
  {
    var sb = new StringBuilder();
    var buffer = new byte[1024];
    var decoder = Encoding.UTF8.GetDecoder();
    var chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
    int bytesRead;

    do
    {
      bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length, cancellationToken);
      if (bytesRead > 0)
      {
        var charCount = decoder.GetChars(buffer, 0, bytesRead, chars, 0);
        sb.Append(chars, 0, charCount);
      }
    } while (bytesRead == buffer.Length);

    sb.Append(chars, 0, decoder.GetChars(buffer, 0, 0, chars, 0, flush: true));

    return sb.ToString();
  }

  /// <summary>
  /// Reads the whole message as text first, then deserializes with the source-generated context,
  /// which must include T.
  /// </summary>
  public static T ReadFromJson<T>(this Stream stream, JsonSerializerContext context)
  {
    var jsonString = stream.ReadString();
    return (T)JsonSerializer.Deserialize(jsonString, typeof(T), context);
  }

  #endregion

  #region Write Methods

  /// <summary>
  /// Writes UTF-8 with no byte order mark and no length prefix, so the reader finds the end by the
  /// short-read rule.
  /// </summary>
  public static void Write(this Stream stream, string text)
  {
    var bytes = Encoding.UTF8.GetBytes(text);
    stream.Write(bytes);
  }

  public static async Task WriteAsync(this Stream stream, string text, CancellationToken cancellationToken = default)
  {
    var bytes = Encoding.UTF8.GetBytes(text);
    await stream.WriteAsync(bytes, cancellationToken);
  }

  public static void WriteAsJson<T>(this Stream stream, T value, JsonSerializerContext context)
  {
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
