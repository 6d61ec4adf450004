/*
 * Remembers whether the General, Color and Quality sections are expanded; all start expanded and
 * Reset expands them again.
 */
namespace ZALSAREL.Settings;

[Serializable]
public class VideoPageExpanderStateData
{
	public bool General { get; set; } = true;
	public bool Color { get; set; } = true;
	public bool Quality { get; set; } = true;

	public void Reset()
	{
		General = true;
		Color = true;
		Quality = true;
	}
}
