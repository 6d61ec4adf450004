namespace ZALSAREL.Wrappers.ZENVONOR
{
	public abstract class ZenvonorProperty : IZenvonorProperty
	{
		private string name_;

		private ZenvonorUnit unit_;

		/// <summary>
		/// Read by every property; only writable kinds that the card lets change override the setter.
		/// </summary>
		public virtual object Value
		{
			get => throw new NotSupportedException();
			set => throw new NotSupportedException();
		}
		/// <summary>
		/// The native unit enum is cast directly, so both enums must keep matching numeric values.
		/// </summary>
		internal ZenvonorProperty(_ctl_units_t unit)
		{
			unit_ = (ZenvonorUnit)unit;
		}

		public virtual bool IsReadOnly
		{
			get
			{
				return true;
			}
		}

		public virtual ZenvonorUnit Unit => unit_;
	}
}
