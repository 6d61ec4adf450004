/*
 * Writes free-text trace messages to Event Tracing for Windows through one static provider with a
 * fixed GUID, tagging each with a severity level.
 */
using System;
using System.Diagnostics.Eventing;

namespace GameAssistService
{
    public sealed class ETW
    {
        public enum TraceEventLevel : Byte
        {
            Always = 0,
            Critical = 1,
            Error = 2,
            Warning = 3,
            Informational = 4,
            Verbose = 5,
        }

        private enum EventIDs : int
        {
#pragma warning disable CC0091 // Use static method
            SimpleString = 1,
#pragma warning restore CC0091 // Use static method
        }

        static readonly EventProvider etw = new EventProvider(new Guid("{ce94053a-f764-4553-badb-4e96cb9c2896}"));

        public static void Message(string message, ETW.TraceEventLevel level = ETW.TraceEventLevel.Informational)
        {
            // The level's byte value is passed through unchanged, and the keyword mask is 0.
            etw.WriteMessageEvent(message, (byte)level, 0);
        }
    }
}
