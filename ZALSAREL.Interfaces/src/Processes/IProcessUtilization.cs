namespace ZALSAREL.Processes;

// Interface to provide GPU process utilization information.
public interface IProcessUtilization
{
    // Gets current GPU process utilization of running processes.
    //
    // utilizationThreshold - Minimum gpu utilization percentage to capture with this call.
    // maxProcessCount - Handle maximum process count to capture with this call.
    // samplePeriodInMs - Approximate amount of time to capture process utilization over.
    ProcessUtilizationInfo[] GetProcessesByGpuUtilization(float utilizationThreshold = 0, int maxProcessCount = 10, int samplePeriodInMs = 100);
}
