/*
 * Process control over System.Diagnostics.Process (open a link, start, look up, kill) with an
 * observable trace of process ids and created or destroyed actions, plus a separate client that
 * reports the same kind of events and looks up full paths.
 */
using System;
using System.Diagnostics;

namespace ZALSAREL.Processes;

public interface IProcessManager
{
    void OpenLink(string link);
    Process Start(ProcessStartInfo proc);
    Process[] GetProcessesByName(string name);
    Process GetProcessById(int processId);
    bool KillProcess(Process process);

    IObservable<(int, ProcessTraceAction)> ProcessTrace { get; }
}

public enum ProcessTraceAction
{
    Created,
    Destroyed,
}

// Interface for querying process client act as it's created or destroyed
public interface IProcessClient
{
    IObservable<(int pid, ProcessClientAction action)> Action { get; }

    string GetFullPath(int pid);
}

public enum ProcessClientAction
{
    Created,
    Destroyed,
}
