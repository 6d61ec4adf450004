/*
 * Holds the app theme and the Windows text-size percentage. Setting Theme keeps the value and
 * queues ResourceTheme.SetTheme on the dispatcher. RunStartupAsync loads the theme from the user
 * settings, reads the text size once, and then re-reads it on every change of the accessibility
 * registry location until Dispose ends that subscription.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Windows.UI;
using ZALSAREL.Reactive;
using ZALSAREL.Settings;

namespace ZALSAREL.Platform;

/// <summary>
/// The app's theme, handed on to the resource theme, and the Windows text size (percent) from the
/// accessibility settings, followed while the app runs.
/// </summary>
public class ThemeManager(IServiceProvider services) : IThemeManager, IAsyncStartup, IDisposable
{
    private const string kTextScaleFactor = "TextScaleFactor";
    /// <summary>
    /// Starts at 100 so subscribers see a value before startup reads the registry.
    /// </summary>
    private readonly ValueSubject<int> _windowsTextSize = new(100);
    private IDisposable? _textSizeSubscription;

    private IResourceTheme ResourceTheme => services.GetRequiredService<IResourceTheme>();
    private IRegistry Registry => services.GetRequiredService<IRegistry>();

    public AppTheme Theme
    {
        get;
        set
        {
            field = value;
            services.Dispatcher.Enqueue(() => ResourceTheme.SetTheme(value));
        }
    }

    public Color? GetBackgroundColor() => ResourceTheme.BackgroundColor;
    public Color? GetDisplayIdentifyBackgroundColor() => ResourceTheme.DisplayIdentifyBackgroundColor;
    public Color? GetDisplayIdentifyBorderColor() => ResourceTheme.DisplayIdentifyIconColor;

    public IValueObservable<int> WindowsTextSize => _windowsTextSize.AsValueObservable();

    public Task RunStartupAsync()
    {
        Theme = services.GetUserSettings<ApplicationUserSettingsData>().Data.Theme;
        // Read once before subscribing, so the current size is known without waiting for a change.
        UpdateTextSize();
        _textSizeSubscription = Registry.GetLocationObservable(RegistryLocation.Accessibility).Subscribe(_ => UpdateTextSize());
        return Task.CompletedTask;
    }

    /// <summary>
    /// No stored value means Windows' default of 100 percent.
    /// </summary>
    private void UpdateTextSize()
    {
        var size = Registry.TryGetValue(RegistryLocation.Accessibility, kTextScaleFactor, out int value) ? value : 100;
        // Only real changes are pushed, so a change to another accessibility value wakes no
        // text-size subscriber.
        if (size != _windowsTextSize.Value)
        {
            _windowsTextSize.OnNext(size);
        }
    }

    public void Dispose() => _textSizeSubscription?.Dispose();
}
