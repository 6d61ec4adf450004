/*
 * Endurance gaming feature in one of two forms chosen by egType_: the on/off control (Values) or
 * the mode. Reading Value first calls GetSetEnduranceGamingFeature without setting and then
 * returns control_ or mode_ as a uint. Writing Value changes one of those fields and then makes
 * the set call. Type maps each form to its public feature type and throws for anything else.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALSAREL.Wrappers.ZENVONOR
{
	internal sealed partial class ZenvonorAdapterEnduranceGamingFeature : ZenvonorAdapter3dFeature
	{
		private ZenvonorAdapterFeatureEnduranceGamingControl control_;

		private ZenvonorAdapterFeatureEnduranceGamingMode mode_;

		private ZenvonorAdapter adapter_;

		private ZenvonorAdapterFeatureEGType egType_;

		public override bool IsEnabled
		{
			get
			{
				// Only the Values form can be enabled, and it counts as enabled whenever the
				// control is anything but Off; the Mode form always reports false.
				if (egType_ == ZenvonorAdapterFeatureEGType.Values)
				{
					return (ZenvonorAdapterFeatureEnduranceGamingControl)(uint)Value != ZenvonorAdapterFeatureEnduranceGamingControl.Off;
				}
				return false;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Stores Off or Auto in control_ only; this setter sends nothing to the native
				// side.
				if (egType_ == ZenvonorAdapterFeatureEGType.Values)
				{
					control_ = (!value) ? ZenvonorAdapterFeatureEnduranceGamingControl.Off : ZenvonorAdapterFeatureEnduranceGamingControl.Auto;
				}
			}
		}

		public override object Value
		{
			get
			{
				GetSetEnduranceGamingFeature(bSetValue: false);
				if (egType_ == ZenvonorAdapterFeatureEGType.Values)
				{
					return (uint)control_;
				}
				return (uint)mode_;
			}
			set
			{
				// value must be a boxed uint. The current state is fetched first, only the field
				// matching egType_ is replaced, and then the set call runs.
				uint value2 = (uint)value;
				GetSetEnduranceGamingFeature(bSetValue: false);
				if (egType_ == ZenvonorAdapterFeatureEGType.Values)
				{
					control_ = (ZenvonorAdapterFeatureEnduranceGamingControl)value2;
				}
				else if (egType_ == ZenvonorAdapterFeatureEGType.Mode)
				{
					mode_ = (ZenvonorAdapterFeatureEnduranceGamingMode)value2;
				}
				GetSetEnduranceGamingFeature(bSetValue: true);
			}
		}

		public override ZenvonorAdapterFeatureType Type
		{
			get
			{
				ZenvonorAdapterFeatureEGType zenvonorAdapterFeatureEGType = egType_;
				if (zenvonorAdapterFeatureEGType != ZenvonorAdapterFeatureEGType.Values)
				{
					if (zenvonorAdapterFeatureEGType != ZenvonorAdapterFeatureEGType.Mode)
					{
						throw new Exception("ZenvonorAdapterEnduranceGamingFeature::Type: Unsupported type");
					}
					return ZenvonorAdapterFeatureType.EnduranceGamingMode;
				}
				return ZenvonorAdapterFeatureType.EnduranceGaming;
			}
		}

		public ZenvonorAdapterFeatureEGType EGtype => egType_;
	}
}
