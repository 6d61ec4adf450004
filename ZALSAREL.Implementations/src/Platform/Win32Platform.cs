using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using ZALSAREL.Reactive;

namespace ZALSAREL.Platform;

/// <summary>
/// <see cref="IPlatform"/> on Windows: OS and driver facts, network state, reading direction, and the
/// session state that tells the app to quit.
/// </summary>
public class Win32Platform : IPlatform, IShutdown
{
    private readonly IRegistry _registry;
    private readonly ValueSubject<PlatformSessionState> _sessionState = new(PlatformSessionState.Active);

    public Win32Platform(IRegistry registry)
    {
        _registry = registry;
        NetworkChange.NetworkAvailabilityChanged += OnNetworkAvailabilityChanged;
    }

    /// <summary>
    /// The version of the program that was started (the app or the overlay), or null when unknown.
    /// </summary>
    public static string? GetAssemblyVersion() => (Assembly.GetEntryAssembly() ?? typeof(Win32Platform).Assembly).GetName().Version?.ToString();

    public IValueObservable<PlatformSessionState> SessionState => _sessionState.AsValueObservable();

    public void ResetSessionState() => _sessionState.OnNext(PlatformSessionState.Active);

    /// <summary>
    /// Driver values come from the display adapter's class key; facts this platform does not hold
    /// give an empty string.
    /// </summary>
    public string GetPlatformInfo(PlatformInfo info) => info switch
    {
        PlatformInfo.OSName => RuntimeInformation.OSDescription,
        PlatformInfo.OSVersion => Environment.OSVersion.Version.ToString(),
        PlatformInfo.ControlPanelVersion => GetAssemblyVersion() ?? string.Empty,
        PlatformInfo.GPUDriverName => ReadGpuValue("DriverDesc"),
        PlatformInfo.GPUDriverVersion => ReadGpuValue("DriverVersion"),
        PlatformInfo.GPUDriverDate => ReadGpuValue("DriverDate"),
        _ => string.Empty,
    };

    public IEnumerable<(int? Index, string Value)> GetPlatformInfoWithIndex(PlatformInfo info)
    {
        yield return (null, GetPlatformInfo(info));
    }

    private string ReadGpuValue(string name)
        => _registry.TryGetValue(RegistryLocation.GPU, name, out string value) ? value : string.Empty;

    public bool IsConnectedToNetwork => NetworkInterface.GetIsNetworkAvailable();

    public event EventHandler<NetworkAvailabilityChangedEventArgs>? NetworkAvailabilityChanged;

    private void OnNetworkAvailabilityChanged(object? sender, System.Net.NetworkInformation.NetworkAvailabilityEventArgs e)
        => NetworkAvailabilityChanged?.Invoke(this, new NetworkAvailabilityChangedEventArgs(e.IsAvailable));

    public bool IsLeftToRight => !CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft;

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool ExitWindowsEx(uint uFlags, uint dwReason);

    private const uint EWX_LOGOFF = 0x0;

    /// <summary>
    /// The app quits through its session-state subscription; a restart also ends the Windows session.
    /// </summary>
    public void ShutdownPlatform(bool restart)
    {
        _sessionState.OnNext(PlatformSessionState.Quit);
        if (restart)
        {
            ExitWindowsEx(EWX_LOGOFF, 0);
        }
    }

    public void RunShutdown()
    {
        NetworkChange.NetworkAvailabilityChanged -= OnNetworkAvailabilityChanged;
        _sessionState.OnCompleted();
    }
}
