/*
 * Deserializes JSON into LogData with the same serializer context the formatter uses; malformed
 * JSON returns null instead of throwing.
 */
using System.Text.Json;
using ZALSAREL.Logging.Formatters;

namespace ZALSAREL.Logging.Parsers;

public class JsonLogParser : ILogParser
{
    public LogData Parse(string text)
    {
        try
        {
            return (LogData)JsonSerializer.Deserialize(text, typeof(LogData), LogDataJsonSerializerContext.Default);
        }
        catch (JsonException)
        {
            return null;
        }
    }
}
