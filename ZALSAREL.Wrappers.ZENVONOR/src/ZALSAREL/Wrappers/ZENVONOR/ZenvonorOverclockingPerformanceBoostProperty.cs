/*
 * Presents the base frequency offset as a 0 to 100 percentage of its min to max span.
 */
namespace ZALSAREL.Wrappers.ZENVONOR
{
	internal partial class ZenvonorOverclockingPerformanceBoostProperty : ZenvonorOverclockingProperty
	{
		private double minFrequencyOffset_;

		private double maxFrequencyOffset_;

		public override object Value
		{
			get
			{
				double num = (double)base.Value;
				// With offsets -50..150, a base value of 50 reads as 50; writing 25 stores 0.
				return (num - minFrequencyOffset_) / (maxFrequencyOffset_ - minFrequencyOffset_) * 100.0;
			}
			set
			{
				object value2 = (maxFrequencyOffset_ - minFrequencyOffset_) * ((double)value / 100.0) + minFrequencyOffset_;
				base.Value = value2;
			}
		}
	}
}
