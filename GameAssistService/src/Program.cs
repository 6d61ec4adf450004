using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using System.Security.Authentication;
using System.ServiceProcess;

[assembly: InternalsVisibleTo("GameAssist.Tests")]

namespace GameAssistService
{
    internal static class Program
    {
        static void Main(string[] args)
        {
            // Started from a console instead of by the Service Control Manager: the command-line
            // arguments are the start arguments, the trace messages go to the console, and the
            // service stops at the end of standard input.
            if (Environment.UserInteractive)
            {
                using (new ConsoleTraceListener())
                using (var service = new GameAssistService())
                {
                    service.RunFromConsole(args);
                }
                return;
            }

            ServiceBase[] servicesToRun;
            servicesToRun = new ServiceBase[]
            {
                new GameAssistService()
            };
            // Blocks until the services stop; it works only when the Service Control Manager
            // launches it.
            ServiceBase.Run(servicesToRun);
        }

        /// <summary>
        /// Prints the service's ETW messages (see ETW) on the console.
        /// </summary>
        private sealed class ConsoleTraceListener : EventListener
        {
            protected override void OnEventSourceCreated(EventSource eventSource)
            {
                if (eventSource.Name == "GameAssistService")
                {
                    EnableEvents(eventSource, EventLevel.Verbose);
                }
            }

            protected override void OnEventWritten(EventWrittenEventArgs eventData)
            {
                Console.WriteLine(eventData.Payload?[0]);
            }
        }
    }
}
