/*
 * Supplies log entries for a time window whose start and end are both optional.
 */
using System;

namespace ZALSAREL.Logging;

public interface ILogReader
{
    ComponentModel.IItemProvider<LogEntry> GetEntries(DateTimeOffset? start, DateTimeOffset? end);
}
