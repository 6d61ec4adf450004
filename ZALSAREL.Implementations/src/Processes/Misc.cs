/*
 * Small mutable holders: one pairs a PerformanceCounter with a liveness flag that starts true, and
 * the other records whether an initialization is running and whether it has finished.
 */
using Microsoft.Diagnostics.Tracing;
using System.Diagnostics;
using System.Reactive.Subjects;

namespace ZALSAREL.Processes;

internal sealed class CounterItem
{
	public required PerformanceCounter Counter { get; init; }
	public bool IsAlive { get; set; } = true;
}

internal sealed class InitializeState
{
	public bool IsInitializing { get; set; } = false;
	public bool IsInitialized { get; set; } = false;
}
