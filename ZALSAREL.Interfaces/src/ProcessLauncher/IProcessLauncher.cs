/*
 * Declares operations for opening a link and for starting, finding and killing system processes.
 */
using System.Diagnostics;

namespace ZALSAREL.ProcessLauncher
{
    public interface IProcessLauncher
    {
        void OpenLink(string link);
        Process Start(ProcessStartInfo proc);
        Process[] GetProcessesByName(string name);
        bool KillProcess(Process process);
    }
}
