/*
 * Wraps the static Process calls so they can be used through an interface. Each Start call is
 * bracketed by third-party start and stop log entries. KillProcess logs failures and reports them
 * as false rather than throwing.
 */
using ZALSAREL.Logging;
using System.Diagnostics;

namespace ZALSAREL.ProcessLauncher
{
    public class ProcessLauncher : IProcessLauncher
    {
        private readonly ICommonServices _services;
        /// <summary>
        /// The logger is requested from the services on each access rather than kept in a field.
        /// </summary>
        private ILogger<ProcessLauncher> Logger => _services.GetLogger<ProcessLauncher>();

        public ProcessLauncher(ICommonServices services)
        {
            _services = services;
        }

        public void OpenLink(string url)
        {
            Logger.ThirdPartyStart("Process", nameof(Process.Start));
            // UseShellExecute lets the shell pick the handler for the URL instead of starting it
            // as an executable; no command line parses it, so an "&" needs no escape.
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            // Reached only when Process.Start returns without throwing.
            Logger.ThirdPartyStop("Process", nameof(Process.Start));
        }

        public Process? Start(ProcessStartInfo startInfo)
        {
            Logger.ThirdPartyStart("Process", nameof(Process.Start));
            // Process.Start can return null when no new process is started, and the null is passed
            // on to the caller.
            var process = Process.Start(startInfo);
            Logger.ThirdPartyStop("Process", nameof(Process.Start));
            return process;
        }

        public Process[] GetProcessesByName(string name)
        {
            // The name is matched without its file extension, and an empty array comes back when
            // nothing matches.
            return Process.GetProcessesByName(name);
        }

        public bool KillProcess(Process process)
        {
            try
            {
                process.Kill();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from Kill is logged and turned into false, so callers check the
                // result instead of catching.
                _services.GetLogger<ProcessLauncher>().LogError($"Could not kill {process.ProcessName}", ex);
            }
            return false;
        }
    }
}
