/*
 * Wraps the graphics card's video features so a profile can be pushed to the hardware and read
 * back from it. The constructor takes one snapshot of the adapters and builds a feature view model
 * for each video property that some adapter exposes as writable. Each feature gets the same
 * featureChanged callback. Apply writes a profile straight to the device properties, and SaveTo
 * copies the current state into a profile. Features that are null or unsupported are skipped by
 * both, so their stored values stay as they were.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Video;

/// <summary>
/// The video features of the card (the first adapter that has each one), read from and written to
/// it through <see cref="IGraphicsControlFactory"/>; a profile's settings are written to them with
/// <see cref="Apply"/> and read back into a profile with <see cref="SaveTo"/>.
/// </summary>
public sealed class VideoProfileViewModel : ObservableObject
{
    /// <summary>
    /// Starts empty; if the Access callback has not assigned it by the time Create runs, every
    /// feature below comes out null.
    /// </summary>
    private IReadOnlyList<IGraphicsAdapter> _adapters = [];

    public VideoProfileViewModel(IServiceProvider services, Action featureChanged)
    {
        // ToList copies the adapters, so later lookups use this snapshot and not the controller's
        // collection.
        services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(controller => _adapters = controller.Adapters.ToList());

        // Takes the first adapter whose property for the id is writable; missing or read-only
        // properties drop out at OfType. For example, if adapter 0's sharpness is read-only and
        // adapter 1's is writable, adapter 1's is used. With no match the feature is null.
        GraphicsVideoPropertyViewModel? Create(DevicePropertyId id)
            => _adapters.Select(a => a.GetNullableProperty(id)).OfType<IDeviceWritableProperty>().FirstOrDefault() is { } property
                ? new GraphicsVideoPropertyViewModel(services, property, featureChanged)
                : null;

        FilmModeDetection = Create(DevicePropertyId.Video_FilmModeDetection);
        NoiseReduction = Create(DevicePropertyId.Video_NoiseReduction);
        Sharpness = Create(DevicePropertyId.Video_Sharpness);
        AdaptiveContrastEnhancement = Create(DevicePropertyId.Video_AdaptiveContrastEnhancement);
        SkinToneEnhancement = Create(DevicePropertyId.Video_SkinToneEnhancement);
        StandardColorCorrection = Create(DevicePropertyId.Video_StandardColorCorrection);
        TotalColorCorrection = Create(DevicePropertyId.Video_TotalColorCorrection);
    }

    public GraphicsVideoPropertyViewModel? FilmModeDetection { get; }
    public GraphicsVideoPropertyViewModel? NoiseReduction { get; }
    public GraphicsVideoPropertyViewModel? Sharpness { get; }
    public GraphicsVideoPropertyViewModel? AdaptiveContrastEnhancement { get; }
    public GraphicsVideoPropertyViewModel? SkinToneEnhancement { get; }
    public GraphicsVideoPropertyViewModel? StandardColorCorrection { get; }
    public GraphicsVideoPropertyViewModel? TotalColorCorrection { get; }

    /// <summary>
    /// A section shows when at least one of its features exists and reports support; null features
    /// count as unsupported.
    /// </summary>
    public bool ShowQualitySection => IsAnySupported(FilmModeDetection, NoiseReduction, Sharpness);

    public bool ShowColorSection => IsAnySupported(AdaptiveContrastEnhancement, SkinToneEnhancement, StandardColorCorrection, TotalColorCorrection);

    /// <summary>Writes the profile's settings to the card's features.</summary>
    public void Apply(ProfileSettings settings)
    {
        Apply(FilmModeDetection, settings.FilmModeDetection);
        Apply(NoiseReduction, settings.NoiseReduction);
        Apply(Sharpness, settings.Sharpness);
        Apply(AdaptiveContrastEnhancement, settings.AdaptiveContrastEnhancement);
        Apply(SkinToneEnhancement, settings.SkinToneEnhancement);
        Apply(StandardColorCorrection, settings.StandardColorCorrection);
        Apply(TotalColorCorrection, settings.TotalColorCorrection);
    }

    /// <summary>Reads the card's features into the profile's settings.</summary>
    public void SaveTo(ProfileSettings settings)
    {
        SaveTo(FilmModeDetection, settings.FilmModeDetection);
        SaveTo(NoiseReduction, settings.NoiseReduction);
        SaveTo(Sharpness, settings.Sharpness);
        SaveTo(AdaptiveContrastEnhancement, settings.AdaptiveContrastEnhancement);
        SaveTo(SkinToneEnhancement, settings.SkinToneEnhancement);
        SaveTo(StandardColorCorrection, settings.StandardColorCorrection);
        SaveTo(TotalColorCorrection, settings.TotalColorCorrection);
    }

    /// <summary>
    /// The comparison with true makes a null feature count the same as an unsupported one.
    /// </summary>
    private static bool IsAnySupported(params GraphicsVideoPropertyViewModel?[] features) => features.Any(f => f?.IsSupported == true);

    private static void Apply<T>(GraphicsVideoPropertyViewModel? feature, IVideoValue<T> value)
    {
        // Unsupported features are left alone, so their device state does not change.
        if (feature is not { IsSupported: true })
        {
            return;
        }

        // Written past the view model, so that applying a profile is not taken for a user change.
        feature.Property.Value = value.Value;
        // Refresh runs after both writes, so it sees the new value and the new enabled state
        // together.
        feature.Property.IsEnabled = value.Enabled;
        feature.Refresh();
    }

    private static void SaveTo<T>(GraphicsVideoPropertyViewModel? feature, IVideoValue<T> value)
    {
        if (feature is not { IsSupported: true })
        {
            return;
        }

        // An unknown enabled state is stored as disabled.
        value.Enabled = feature.IsEnabled ?? false;
        // A value not already of type T is converted; for example, a boxed int 5 saved into a
        // double setting becomes 5.0. A value that Convert.ChangeType cannot convert throws out of
        // SaveTo.
        value.Value = feature.Value is T typed ? typed : (T)Convert.ChangeType(feature.Value, typeof(T))!;
    }
}
