/*
 * Samples per-process GPU utilization from the Windows "GPU Engine" performance counter category
 * and reports the busiest processes. The first call starts a background pass and returns empty,
 * and later calls return empty until that pass has finished. After that, each call runs under
 * _lock: it rebuilds pid-keyed counters from instance names, tracks a Process for each new pid,
 * adds each pid's summed 3D-engine reading to a rolling window, and ranks the window averages.
 * Calls made inside the sample period get the cached array. Process exit handlers remove tracking
 * entries under the same lock.
 */
using ZALSAREL.Logging;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace ZALSAREL.Processes;
public partial class ProcessUtilization : IProcessUtilization
{
    IServiceProvider pk;
    public ProcessUtilization(IServiceProvider services)
    {
        pk = services;
        _initState = new InitializeState();
        // DateTime.MinValue marks that no sample has been taken yet, which NotTimeToSample treats
        // as the priming first pass.
        _lastSample = DateTime.MinValue;
        _counters = [];
        _processes = [];
        _processUtilizations = [];
        _averageUtilizations = [];
        _cachedGpuUtilization = [];
        _lock = new();
    }

    /// <summary>
    /// Resolved from the service provider on every access rather than stored.
    /// </summary>
    private ILogger<ProcessUtilization> Logger => pk.GetLogger<ProcessUtilization>();
    private readonly InitializeState _initState;
    /// <summary>
    /// Rolling window length: each tracked pid keeps at most ten summed samples, so its average
    /// covers the last ten sampling passes.
    /// </summary>
    private const int kMaxSamples = 10;
    private DateTime _lastSample;
    private PerformanceCounterCategory? _gpuCounterCategory;
    /// <summary>
    /// Keyed by pid, holding one CounterItem per matching 3D-engine counter instance of that
    /// process.
    /// </summary>
    private readonly Dictionary<int, List<CounterItem>> _counters;
    private readonly Dictionary<int, Process> _processes;
    /// <summary>
    /// Per-pid sample queues; these exist only for pids that also have an entry in _processes,
    /// because both are added and removed together.
    /// </summary>
    private readonly Dictionary<int, Queue<float>> _processUtilizations;
    /// <summary>
    /// Rebuilt from scratch on every sampling pass, so pids no longer sampled drop out of the
    /// ranking.
    /// </summary>
    private readonly Dictionary<int, float> _averageUtilizations;
    /// <summary>
    /// Returned unchanged when a call arrives before the sample period has elapsed; it stays empty
    /// until a ranked pass completes.
    /// </summary>
    private ProcessUtilizationInfo[] _cachedGpuUtilization;
    /// <summary>
    /// Guards the dictionaries against a sampling pass and Process_Exited running at the same time.
    /// </summary>
    private readonly object _lock;

    private PerformanceCounterCategory GpuCounterCategory
    {
        get
        {
            PerformanceCounterCategory GetCategory()
            {
                Logger.LogDebug("Creating PerformanceCounterCategory.");
                var sw = Stopwatch.StartNew();
                var ret = new PerformanceCounterCategory("GPU Engine");
                sw.Stop();
                Logger.LogDebug($"Creating PerformanceCounterCategory took {sw.ElapsedMilliseconds}ms.");
                return ret;
            }

            // Created on first access and then reused; the stopwatch logs how long construction
            // took.
            return _gpuCounterCategory ??= GetCategory();
        }
    }

    /// <summary>
    /// The local functions capture the parameters and firstPass, so each call applies its own
    /// threshold, count and period.
    /// </summary>
    public ProcessUtilizationInfo[] GetProcessesByGpuUtilization(float utilizationThreshold, int maxProcessCount, int samplePeriodInMs)
    {
        // Set only when no sample has been taken yet; that priming pass reads the counters once
        // and returns an empty result instead of a ranking.
        bool firstPass = false;

        if (!Initialize())
            return [];

        return GetGpuUtilization();

        ProcessUtilizationInfo[] GetGpuUtilization()
        {
            lock (_lock)
            {
                if (NotTimeToSample())
                    return _cachedGpuUtilization;

                // Order matters: counters first so new pids are visible to UpdateProcesses, and
                // processes before utilizations because UpdateUtilizations skips pids that have no
                // queue.
                UpdateCounters();
                UpdateProcesses();
                UpdateUtilizations();

                // Set after the first full pass, which makes Initialize return true from then on.
                _initState.IsInitialized = true;
                return firstPass
                    ? []
                    : GetTopBusyProcesses();
            }
        }

        bool Initialize()
        {
            var state = _initState;
            if (state != null && !state.IsInitializing && !state.IsInitialized)
            {
                // The flag is set before Task.Run, so a caller arriving while the background pass
                // runs fails the first check and returns false at the second.
                _initState.IsInitializing = true;
                // background, no awaiting
                _ = Task.Run(GetGpuUtilization);
                return false;
            }

            state = _initState;
            if (state != null && state.IsInitializing && !state.IsInitialized)
                return false;

            return true;
        }

        bool NotTimeToSample()
        {
            var now = DateTime.UtcNow;
            var samplePeriod = TimeSpan.FromMilliseconds(samplePeriodInMs);

            // Example with samplePeriodInMs = 1000: after a sample at time t, a call at t+400ms
            // returns true (cached), while one at t+1000ms samples again and moves _lastSample.
            if (_lastSample == DateTime.MinValue)
            {
                _lastSample = now;
                firstPass = true;
            }
            else if (now - _lastSample < samplePeriod)
            {
                // not time to sample GPU utilization yet
                return true;
            }

            _lastSample = now;
            return false;
        }

        // attempt to keep the process dictionary in sync with the counter dictionary
        void UpdateProcesses()
        {
            enumerateCounters((pid, counters) =>
            {
                Process? process = null;
                // Pids already tracked need no new Process.
                if (_processes.ContainsKey(pid))
                    return;

                // process may have been terminated or privileges changed since the counters were gathered
                try
                {
                    process = Process.GetProcessById(pid);

                    // Excluded names and session-0 processes are never added, so they get no
                    // utilization queue and are checked again on each pass.
                    if (_exclusionList.Contains(process.ProcessName.ToLower()))
                        return;

                    if (process.SessionId == 0)
                        return;

                    // Exited is only raised when EnableRaisingEvents is true.
                    process.EnableRaisingEvents = true;
                    process.Exited += Process_Exited;
                }
                catch
                {
                    process?.Dispose(); // in case Process_Exited won't;
                    return;
                }

                // Adding to both dictionaries together keeps the pairing that UpdateUtilizations
                // and GetTopBusyProcesses rely on.
                _processes.Add(pid, process);
                _processUtilizations.Add(pid, []);
            });
        }

        // clean up process utilization tracking when a tracked process exits
        void Process_Exited(object? sender, EventArgs e)
        {
            if(sender is not Process process)
                return;

            lock (_lock) // _processes and _processUtulitizations are returned by GetProcessesByGpuUtilization(), no modification during foreach enumertion
            {
                // Counters for this pid are not touched here; UpdateCounters drops them once their
                // instance names disappear.
                _processes.Remove(process.Id);
                _processUtilizations.Remove(process.Id);
            }

            process.Exited -= Process_Exited;
            try { process.Dispose(); } catch { }
        }

        // attempt to keep the counter dictionary in sync with performance counter instances for GPU engine
        void UpdateCounters()
        {
            try
            {
                // first mark all items as dead;
                // we'll reset when found in the categories list
                foreach(var item in _counters.Values)
                    foreach(var counterItem in item)
                        counterItem.IsAlive = false;

                // Captures the digits after "pid_" and accepts only names ending in "engtype_3D";
                // for example, "pid_1234_x_engtype_3D" yields pid 1234.
                var pidExpression = CounterInstanceRegex(); // PID extraction pattern
                var names = new HashSet<string>(); // track instances we've seen so we don't add duplicates
                var namesFromGpu = GpuCounterCategory.GetInstanceNames().ToHashSet();

                foreach(var instanceName in namesFromGpu)
                {
                    if (!names.Add(instanceName))
                        continue;

                    var match = pidExpression.Match(instanceName);
                    // Groups.Count includes group 0, so one captured pid gives 2.
                    if (!match.Success || match.Groups.Count != 2)
                        continue;

                    // Digits beyond the int range fail to parse, and that instance is skipped.
                    if (!int.TryParse(match.Groups[1].Value, out int pid))
                        continue;

                    List<CounterItem> pidCounters;
                    if (!_counters.TryGetValue(pid, out pidCounters!))
                    {
                        pidCounters = [];
                        _counters.Add(pid, pidCounters);
                    }
                    else
                    {
                        // This requires matching on instance name instead of counter instances
                        // Otherwise it will be a race to see if who is alive when the counter instance is i/o
                        var item = pidCounters.FirstOrDefault(c => c.Counter?.InstanceName == instanceName);

                        // if found, mark as alive and skip
                        if (item != null)
                        {
                            item.IsAlive = true;
                            continue;
                        }
                    }

                    // if we're adding
                    var counter = new PerformanceCounter("GPU Engine", "Utilization Percentage", instanceName, true);
                    pidCounters.Add(new() { Counter = counter });

                }

                // clean up perfom counters that are not alive again
                var removePids = new List<int>();
                foreach(var kvp in _counters)
                {
                    // Copied with ToList first, because removing from the list while enumerating
                    // it would throw.
                    var removeItems = kvp.Value.Where(c => !c.IsAlive).ToList();
                    foreach(var item in removeItems)
                    {
                        item.Counter?.Dispose();
                        kvp.Value.Remove(item);
                    }

                    // Pids are collected and removed after the loop, because removing from a
                    // dictionary during enumeration throws.
                    if (kvp.Value.Count == 0)
                        removePids.Add(kvp.Key);
                }

                foreach(var pid in removePids)
                    _counters.Remove(pid);
            }
            catch (Exception ex)
            {
                // failure, reset state and log error
                try
                {
                    // On any failure every counter is disposed and the dictionary is cleared, so
                    // the next pass rebuilds it; the finally clears even if a Dispose throws.
                    foreach (var item in _counters.Values)
                        foreach (var counterItem in item)
                            counterItem.Counter?.Dispose();
                }
                finally
                {
                    _counters.Clear();
                }
                Logger.LogError("[ProcessUtilization] Failed to update GPU counters.", ex);
            }
        }

        void UpdateUtilizations()
        {
            var maxSamples = kMaxSamples;
            _averageUtilizations.Clear();

            enumerateCounters((pid, counters) =>
            {
                if (!_processUtilizations.ContainsKey(pid))
                    return;

                // Trims the queue to below maxSamples before enqueuing, so at most ten samples
                // remain afterwards.
                while (_processUtilizations[pid].Count >= maxSamples)
                    _processUtilizations[pid].Dequeue();

                float sum = 0f;
                // Sums across all of the pid's 3D engine instances: readings of 12.5 and 30 give a
                // sample of 42.5, and a queue of [40, 42.5] averages 41.25.
                foreach (var counter in counters)
                    sum += counter.NextValue();

                _processUtilizations[pid].Enqueue(sum);

                _averageUtilizations[pid] = _processUtilizations[pid].Average();
            });
        }

        ProcessUtilizationInfo[] GetTopBusyProcesses()
        {
            var processes = new List<ProcessUtilizationInfo>();
            // Only averages strictly above the threshold are kept, highest first, with at most
            // maxProcessCount taken.
            _averageUtilizations.Where(x => x.Value > utilizationThreshold) // filter >- threshold
                                .OrderByDescending(x => x.Value) // sort by avg utilization 
                                .Take(maxProcessCount) // take count
                                .ForEach(x =>
                                {
                                    try
                                    {
                                        // A pid missing from _processes would throw here, and the
                                        // empty catch skips that entry.
                                        processes.Add(new ProcessUtilizationInfo(_processes[x.Key], x.Value));
                                    }
                                    catch { }
                                });
            // The copied array becomes the cache returned by calls made within the sample period.
            _cachedGpuUtilization = [.. processes];
            return _cachedGpuUtilization;
        }

        // Passes only non-null counters, skips pids with none, and swallows exceptions per pid so
        // that one failing pid does not stop the others.
        void enumerateCounters(Action<int, List<PerformanceCounter>> action) => _counters
            .ForEach(kvp =>
            {
                try
                {
                    List<PerformanceCounter> counters = [.. kvp.Value
                                            .Where(c => c.Counter != null)
                                            .Select(c => c.Counter!)];
                    if (counters.Count > 0)
                        action(kvp.Key, counters);
                }
                catch { }
            });
    }

    [GeneratedRegex(@"^pid_(\d+).*engtype_3D$")]
    private static partial Regex CounterInstanceRegex();
    /// <summary>
    /// Compared against lowercased process names in UpdateProcesses.
    /// </summary>
    static readonly HashSet<string> _exclusionList = ["pelverio", "pelverio.overlay", "pelverio.service", "dwm", "msedgewebview2"];
}
