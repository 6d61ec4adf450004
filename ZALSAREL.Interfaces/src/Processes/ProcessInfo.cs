/*
 * Serializable snapshots of a process: its ID, name and main window title are copied once from a
 * Process at construction, and a subclass adds a utilization figure.
 */
using System;
using System.Diagnostics;

namespace ZALSAREL.Processes;

[Serializable]
public class ProcessInfo
{
    /// <summary>
    /// -1 marks an instance built without a process.
    /// </summary>
    public int ProcessId { get; set; } = -1;

    public string ProcessName { get; set; } = string.Empty;

    public string MainWindowTitle { get; set; } = string.Empty;

    public ProcessInfo()
    {
    }

    public ProcessInfo(Process process)
    {
        ProcessId = process.Id;
        ProcessName = process.ProcessName;
        MainWindowTitle = process.MainWindowTitle;
    }
}

[Serializable]
public class ProcessUtilizationInfo : ProcessInfo
{
    public ProcessUtilizationInfo()
    {
    }

    public ProcessUtilizationInfo(Process process, float utilization)
        : base(process)
    {
        Utilization = utilization;
    }

    public float Utilization { get; set; }
}
