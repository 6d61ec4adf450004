/*
 * Builds SettingRange values from bounds; only CreateFromMinMaxStep also sets Step.
 */
namespace ZALSAREL.Wrappers
{
	public partial struct SettingRange
	{
		public SettingRange(double min, double max)
		{
			Min = min;
			Max = max;
		}

		public static SettingRange CreateFromMinMaxStep(double min, double max, double step) => new(min, max) { Step = step };
	}
}
