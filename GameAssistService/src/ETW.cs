using System;
using System.Diagnostics.Tracing;
using System.Diagnostics.Eventing.Reader;

namespace GameAssistService
{
    public sealed class ETW
    {
        /// <summary>
        /// Tracing sessions must enable this exact GUID to receive these messages; one provider
        /// serves every caller.
        /// </summary>
        static readonly EventProvider etw = new EventProvider();

        /// <summary>
        /// .NET has no System.Diagnostics.Eventing.EventProvider; this EventSource writes the same
        /// message event under the provider GUID {CE94053A-F764-4553-BADB-4E96CB9C2896}.
        /// </summary>
        [EventSource(Name = "GameAssistService", Guid = "CE94053A-F764-4553-BADB-4E96CB9C2896")]
        private sealed class EventProvider : EventSource
        {
            public void WriteMessageEvent(string eventMessage, byte eventLevel, long eventKeywords) =>
                Write("Message", new EventSourceOptions { Level = (System.Diagnostics.Tracing.EventLevel)eventLevel, Keywords = (EventKeywords)eventKeywords }, new { Message = eventMessage });
        }
        public enum TraceEventLevel : byte // Defines the desired logging level The valid levels are the following:
        {
            Always = 0, // Does not filter by level
            Critical = 1, // Log Critical messages
            Error = 2, // Log Error messages
            Warning = 3, // Log Warning messages
            Informational = 4, // Log Informational messages
            Verbose = 5, // Log all the messages
        }

        public static void Message(string message, TraceEventLevel level = TraceEventLevel.Informational)
        {
            // Keyword mask zero leaves the event untagged, so only the session's level filter
            // decides whether it is recorded.
            etw.WriteMessageEvent(message, (byte)level, 0);
        }

        private enum EventIDs : int
        {
            SimpleString = 1
        }
    }
}
