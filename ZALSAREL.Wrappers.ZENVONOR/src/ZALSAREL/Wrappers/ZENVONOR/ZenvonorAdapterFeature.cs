/*
 * Abstract base for adapter features that ties a writable property to its adapter and records
 * whether the feature can be scoped to one application, which decides whether ApplicationName can
 * be set.
 */
namespace ZALSAREL.Wrappers.ZENVONOR
{
	public abstract partial class ZenvonorAdapterFeature : ZenvonorWritableProperty
	{
		protected ZenvonorAdapter adapter_2;

		protected string appName_;

		protected bool perApp_;

		internal ZenvonorAdapterFeature(ZenvonorAdapter adapter, _ctl_units_t unit, bool perApp)
			: base(unit)
		{
			adapter_2 = adapter;
			// perApp_ is fixed at construction, so per-app support cannot change later.
			perApp_ = perApp;
		}

		public abstract ZenvonorAdapterFeatureType Type { get; }

		public abstract override bool IsEnabled { get; set; }

		public abstract override object Value { get; set; }

		public virtual bool IsSupported
		{
			get
			{
				return true;
			}
		}

		public string ApplicationName
		{
			get
			{
				return appName_;
			}
			// Only per-app capable features accept an application name; for others the assignment
			// is silently dropped.
			set
			{
				if (perApp_)
				{
					appName_ = value;
				}
			}
		}

		public bool PerAppSupport
		{
			get
			{
				return perApp_;
			}
		}

		/// <summary>
		/// By default the mask is returned unchanged, whatever the application name; a subclass can
		/// override this to narrow it.
		/// </summary>
		public virtual ulong VerifySupportedTypesForApp(string appName, ulong supportedTypes)
		{
			return supportedTypes;
		}
	}
}
