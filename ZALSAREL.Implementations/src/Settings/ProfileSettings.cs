/*
 * Holds the user-editable video enhancement values of one profile and builds default profiles from
 * the VideoConstants tables. Each feature is a small class with an Enabled flag and a value. The
 * colour-correction classes store separate channels and expose them together as a non-serialized
 * tuple.
 */
using System.Text.Json.Serialization;

namespace ZALSAREL.Settings;

[Serializable]
public class ProfileSettings
{
	/// <summary>
	/// Picks the constant profile that matches profileType and copies its enable flags and default
	/// levels into a new ProfileSettings.
	/// </summary>
	public static ProfileSettings GetDefault(ProfileType profileType)
	{
		// The nested initializers such as NoiseReduction = { ... } set properties on the instances
		// already created by the property initializers below; they do not replace those instances.
		// NoiseReduction.AutoDetect and AdaptiveContrastEnhancement.Coexistence are not set here,
		// so they stay false. FilmModeDetection takes the same flag for both Enabled and Value.
		ProfileSettings ZenvonorToUserSettings(VideoConstants.VideoProfile zenvonorSettings)
		{
			var userSettings = new ProfileSettings
			{
				FilmModeDetection =
				{
					Enabled = zenvonorSettings.FilmModeDetection,
					Value = zenvonorSettings.FilmModeDetection
				},

				NoiseReduction =
				{
					Enabled = zenvonorSettings.NoiseReductionEnable,
					Value = (uint)zenvonorSettings.NoiseReductionLevel.Default
				},
				
				Sharpness =
				{
					Enabled = zenvonorSettings.SharpnessEnable,
					Value = (uint)zenvonorSettings.SharpnessLevel.Default
				},
				
				AdaptiveContrastEnhancement =
				{
					Enabled = zenvonorSettings.ContrastEnhancementEnable,
					Value = (uint)zenvonorSettings.ContrastEnhancementLevel.Default
				},
				
				StandardColorCorrection =
				{
					Enabled = zenvonorSettings.StandardColorCorrectionEnable,
					Brightness = (float)zenvonorSettings.StandardColorCorrectionLevels.BrightnessRange.Default,
					Contrast = (float)zenvonorSettings.StandardColorCorrectionLevels.ContrastRange.Default,
					Hue = (float)zenvonorSettings.StandardColorCorrectionLevels.HueRange.Default,
					Saturation = (float)zenvonorSettings.StandardColorCorrectionLevels.SaturationRange.Default
				},
				
				TotalColorCorrection =
				{
					Enabled = zenvonorSettings.TotalColorCorrectionEnable,
					Red = (uint)zenvonorSettings.TotalColorCorrectionLevels.RedRange.Default,
					Green = (uint)zenvonorSettings.TotalColorCorrectionLevels.GreenRange.Default,
					Blue = (uint)zenvonorSettings.TotalColorCorrectionLevels.BlueRange.Default,
					Cyan = (uint)zenvonorSettings.TotalColorCorrectionLevels.CyanRange.Default,
					Magenta = (uint)zenvonorSettings.TotalColorCorrectionLevels.MagentaRange.Default,
					Yellow = (uint)zenvonorSettings.TotalColorCorrectionLevels.YellowRange.Default
				},
				
				SkinToneEnhancement =
				{
					Enabled = zenvonorSettings.SkinToneEnhancementEnable,
					Value = (uint)zenvonorSettings.SkinToneEnhancementLevel.Default
				}
			};

			return userSettings;
		}

		// Brighten, Darken and Custom map to their own constants. Any other value,
		// ProfileType.Default included, falls through to the default profile.
		ProfileSettings settings = profileType switch
		{
			ProfileType.Brighten => ZenvonorToUserSettings(VideoConstants.VideoProfileDefaultValues.VideoProfileBrighten),
			ProfileType.Darken => ZenvonorToUserSettings(VideoConstants.VideoProfileDefaultValues.VideoProfileDarken),
			ProfileType.Custom => ZenvonorToUserSettings(VideoConstants.VideoProfileDefaultValues.VideoProfileCustom),
			_ => ZenvonorToUserSettings(VideoConstants.VideoProfileDefaultValues.VideoProfileDefault)
		};

		return settings;
	}

	/// <summary>
	/// Each feature property starts with a fresh instance, so a new ProfileSettings is never
	/// null-valued and GetDefault's nested initializers have an object to fill.
	/// </summary>
	public FilmModeDetectionValues FilmModeDetection { get; set; } = new FilmModeDetectionValues();
	public NoiseReductionValue NoiseReduction { get; set; } = new NoiseReductionValue();
	public SharpnessValue Sharpness { get; set; } = new SharpnessValue();
	public AdaptiveContrastEnhancementValue AdaptiveContrastEnhancement { get; set; } = new AdaptiveContrastEnhancementValue();
	public StandardColorCorrectionValues StandardColorCorrection { get; set; } = new StandardColorCorrectionValues();
	public TotalColorCorrectionValues TotalColorCorrection { get; set; } = new TotalColorCorrectionValues();
	public SkinToneEnhancementValue SkinToneEnhancement { get; set; } = new SkinToneEnhancementValue();
}

[Serializable]
public class FilmModeDetectionValues : IVideoValue<bool>
{
	public bool Enabled { get; set; }
	public bool Value { get; set; }
}

[Serializable]
public class NoiseReductionValue : IVideoValue<uint>
{
	public bool Enabled { get; set; }
	public bool AutoDetect { get; set; }
	public uint Value { get; set; }
}

[Serializable]
public class SharpnessValue : IVideoValue<uint>
{
	public bool Enabled { get; set; }
	public uint Value { get; set; }
}

[Serializable]
public class AdaptiveContrastEnhancementValue : IVideoValue<uint>
{
	public bool Enabled { get; set; }
	public bool Coexistence { get; set; }
	public uint Value { get; set; }
}

[Serializable]
public class SkinToneEnhancementValue : IVideoValue<uint>
{
	public bool Enabled { get; set; }
	public uint Value { get; set; }
}


[Serializable]
public class StandardColorCorrectionValues : IVideoValue<(float, float, float, float)>
{
	public bool Enabled { get; set; }
	public float Brightness { get; set; }
	public float Contrast { get; set; }
	public float Hue { get; set; }
	public float Saturation { get; set; }

	/// <summary>
	/// Value is only a tuple view over the four stored properties. Ignoring it keeps the JSON from
	/// holding the same numbers twice. Its items run in the order Brightness, Contrast, Hue,
	/// Saturation.
	/// </summary>
	[JsonIgnore]
	public (float, float, float, float) Value
	{
		get => (Brightness, Contrast, Hue, Saturation);
		set
		{
			Brightness = value.Item1;
			Contrast = value.Item2;
			Hue = value.Item3;
			Saturation = value.Item4;
		}
	}
}

[Serializable]
public class TotalColorCorrectionValues : IVideoValue<(uint, uint, uint, uint, uint, uint)>
{
	public bool Enabled { get; set; }
	public uint Red { get; set; }
	public uint Green { get; set; }
	public uint Blue { get; set; }
	public uint Yellow { get; set; }
	public uint Cyan { get; set; }
	public uint Magenta { get; set; }

	/// <summary>
	/// As with standard correction, only the named channels are serialized. The tuple order is Red,
	/// Green, Blue, Yellow, Cyan, Magenta, so Item4 is Yellow, not Cyan.
	/// </summary>
	[JsonIgnore]
	public (uint, uint, uint, uint, uint, uint) Value
	{
		get => (Red, Green, Blue, Yellow, Cyan, Magenta);
		set
		{
			Red = value.Item1;
			Green = value.Item2;
			Blue = value.Item3;
			Yellow = value.Item4;
			Cyan = value.Item5;
			Magenta = value.Item6;
		}
	}
}
