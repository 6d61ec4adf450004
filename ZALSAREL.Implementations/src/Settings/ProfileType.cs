namespace ZALSAREL.Settings;

/// <summary>
/// The video profiles of the Video page; the selected one is saved as its number
/// (<see cref="VideoPageUserSettingsData.SelectedProfile"/>).
/// </summary>
public enum ProfileType
{
    Default,
    Brighten,
    Darken,
    Custom,
}

/// <summary>
/// One video feature's saved setting: its on/off state and its value.
/// </summary>
public interface IVideoValue<T>
{
    bool Enabled { get; set; }
    T Value { get; set; }
}
