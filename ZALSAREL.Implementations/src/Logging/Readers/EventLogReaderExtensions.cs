/*
 * Builds a LogEntry from a Windows event record by parsing the record's first property as
 * serialized log data. It returns null for a null record, a non-string first property, or text the
 * parser rejects.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Linq;

namespace ZALSAREL.Logging.Readers;

public static class EventLogReaderExtensions
{
	public static LogEntry CreateLogEntry(this ILogParser parser, EventRecord record)
	{
		if (record is null) 
		{ 
			return null; 
		}

		if (record.Properties.FirstOrDefault()?.Value is not string entryText) 
		{ 
			return null; 
		}

		var logData = parser.Parse(entryText);
		if (logData is null) 
		{ 
			return null; 
		}

		// A missing creation time becomes DateTimeOffset.MinValue. The source name comes from the
		// parsed data, then the provider name, then an empty string.
		return new LogEntry(
			record.TimeCreated ?? DateTimeOffset.MinValue,
			logData.SourceName ?? record.ProviderName ?? string.Empty,
			logData.Category,
			logData.Level,
			logData.Message,
			logData.Exception,
			logData.Parameters,
			record
		);
	}
}
