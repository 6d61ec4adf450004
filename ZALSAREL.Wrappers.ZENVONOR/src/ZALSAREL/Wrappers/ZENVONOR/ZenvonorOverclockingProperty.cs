/*
 * Base overclocking item that adds a type, a relative flag, and native getter and setter names to
 * a writable property; IsEnabled reads true and ignores writes.
 */
namespace ZALSAREL.Wrappers.ZENVONOR
{
	public partial class ZenvonorOverclockingProperty : ZenvonorWritableProperty
	{
		protected ZenvonorAdapter adapter_;

		protected unsafe sbyte* fnGetName_;

		protected unsafe sbyte* fnSetName_;

		protected ZenvonorOverclockingType type_;

		protected bool isRelative_;

		public virtual bool IsSupported
		{
			get
			{
				return true;
			}
		}

		public virtual ZenvonorOverclockingType Type => type_;

		public virtual bool IsRelative => isRelative_;

		public override bool IsEnabled
		{
			get
			{
				return true;
			}
			set
			{
			}
		}
	}
}
