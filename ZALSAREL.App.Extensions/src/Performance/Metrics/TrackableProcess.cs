using System.Diagnostics;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

/// <summary>
/// Represents a process that has a name alias and can be tracked for metrics.
/// </summary>
/// <param name="Name">The name alias for the process.</param>
/// <param name="Process">The Windows process instance to monitor.</param>
public record TrackableProcess(string Name, Process Process);
