/*
 * Settings data with one text, one flag and one integer, tied to no feature; Loaded does nothing
 * and Reset restores the empty, false and zero starting values.
 */
namespace ZALSAREL.Settings;

public class TestUserSettingsData : IUserSettingsData
{
	public string Text { get; set; } = "";
	public bool Boolean { get; set; } = false;
	public int Integer { get; set; } = 0;
	public Feature? RelatedFeature => null;
	public void Loaded(IServiceProvider services) { }
	public void Reset()
	{
		Boolean = false;
		Integer = 0;
		Text = "";
	}
}
