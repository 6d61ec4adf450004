/*
 * Startup step that asks the IPlatform service whether a light sensor exists and keeps the answer
 * in an observable flag.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using ZALSAREL.Platform;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Extensions.Display;

public partial class LightSensorState(IServiceProvider services) : Notifier, IAsyncStartup
{
    public Task RunStartupAsync()
    {
        var platform = services.GetRequiredService<IPlatform>();
        // The flag is set only when the platform reports "true" in any letter case; any other
        // value, including null, sets it false.
        IsLightSensorAvailable = string.Equals(platform.GetPlatformInfo(PlatformInfo.LightSensor), "true", StringComparison.OrdinalIgnoreCase);
        return Task.CompletedTask;
    }

    [ObservableProperty]
    public partial bool IsLightSensorAvailable { get; set; }

    private readonly IServiceProvider services = services;
}
