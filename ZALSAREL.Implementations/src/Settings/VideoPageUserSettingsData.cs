/*
 * Per-user video page state: the selected profile, the user's custom profile, whether the
 * real-time preview info bar was dismissed, and which page sections are expanded.
 */
using ZALSAREL.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.Settings;

public class VideoPageUserSettingsData : BaseUserSettingsData
{	
	public ProfileSettings CustomProfile { get; set; } = ProfileSettings.GetDefault(ProfileType.Custom);

	[JsonConverter(typeof(JsonIntStringEnumConverter<ProfileType>))]
	public ProfileType SelectedProfile { get; set; }

	public bool IsRealTimePreviewInfoBarDismissed { get; set; } = false;

	public VideoPageExpanderStateData VideoPageExpanderState { get; set; } = new VideoPageExpanderStateData();

	/// <summary>
	/// CustomProfile is replaced with a fresh Custom default, while the expander state is reset in
	/// place, so its instance is kept.
	/// </summary>
	public override void Reset()
	{
		SelectedProfile = ProfileType.Default;
		CustomProfile = ProfileSettings.GetDefault(ProfileType.Custom);
		IsRealTimePreviewInfoBarDismissed= false;
		VideoPageExpanderState.Reset();
	}

}
