/*
 * Serializes log data to JSON through the source-generated LogData context. Boolean and numeric
 * parameter values are kept as they are, and every other value is turned into its string form. If
 * anything fails, the exception text is returned instead of JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace ZALSAREL.Logging.Formatters;

public class JsonLogFormatter : ILogFormatter
{
    public string Format(LogData logData)
    {
        try
        {
            // When Parameters is null the result stays null. A Guid or decimal value becomes its
            // ToString text, and a null value becomes an empty string.
            var parameters = logData.Parameters?.Select(p =>
            {
                return p.Value switch
                {
                    bool => p,
                    byte => p,
                    short => p,
                    ushort => p,
                    int => p,
                    uint => p,
                    long => p,
                    ulong => p,
                    float => p,
                    double => p,
                    _ => new KeyValuePair<string, object>(p.Key, p.Value?.ToString() ?? ""),
                };
            }).ToDictionary();

            var renderData = new LogData(
                logData.Category,
                logData.Level,
                logData.Message,
                logData.Exception,
                parameters
            );

            return JsonSerializer.Serialize(renderData, typeof(LogData), LogDataJsonSerializerContext.Default);
        }
        catch (Exception ex)
        {
            // The caller always gets a string back, even when formatting fails.
            return ex.ToString();
        }
    }
}
