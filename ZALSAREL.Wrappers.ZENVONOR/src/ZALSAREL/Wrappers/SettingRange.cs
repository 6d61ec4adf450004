/*
 * Describes a numeric setting range and maps values linearly between this range and another one.
 */
namespace ZALSAREL.Wrappers
{
	public partial struct SettingRange
	{
		public double Min;
		public double Max;
		public double Step;
		public double Default;
		public double BigStep;

		public double Length => Max - Min;

		public double ConvertValueToRange(double standardValue, SettingRange targetRange)
		{
			// Linear map: with this range 0..100 and target 0..1, 25 gives 0.25; a zero-length
			// source range divides by zero and yields Infinity or NaN.
			return (standardValue - Min) / (Max - Min) * (targetRange.Max - targetRange.Min) + targetRange.Min;
		}

		public double ConvertValueToRange(double standardValue, double newRangeMin, double newRangeMax)
		{
			var range = new SettingRange(newRangeMin, newRangeMax);
			return ConvertValueToRange(standardValue, range);
		}

		public double ConvertValueFromRange(double newRangeVal, SettingRange targetRange)
		{
			// The target range maps the value back into a copy of this range, so with this range
			// 0..100 and target 0..1, 0.25 gives 25.
			var currentRangeAsTarget = copy();
			return targetRange.ConvertValueToRange(newRangeVal, currentRangeAsTarget);
		}

		public double ConvertValueFromRange(double newRangeVal, double newRangeMin, double newRangeMax)
		{
			var targetRange = new SettingRange(newRangeMin, newRangeMax);
			var currentRangeAsTarget = copy();
			return targetRange.ConvertValueToRange(newRangeVal, currentRangeAsTarget);
		}

		private SettingRange copy()
		{
			var copy = new SettingRange();

			copy.Min = Min;
			copy.Max = Max;
			copy.Step = Step;
			copy.Default = Default;
			copy.BigStep = BigStep;

			return copy;
		}
	}
}
