/*
 * App profile feature whose tier decides whether it reports as the compatibility profile type or
 * the performance profile type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALSAREL.Wrappers.ZENVONOR
{
	internal sealed partial class ZenvonorAdapterAppProfileFeature : ZenvonorAdapter3dFeature
	{
		private ZenvonorAdapterFeature3DTierType tierType_;

		public override ZenvonorAdapterFeatureType Type
		{
			get
			{
				ZenvonorAdapterFeature3DTierType zenvonorAdapterFeature3DTierType = tierType_;
				// Any tier other than Compatibility or Performance throws.
				if (zenvonorAdapterFeature3DTierType != ZenvonorAdapterFeature3DTierType.Compatibility)
				{
					if (zenvonorAdapterFeature3DTierType != ZenvonorAdapterFeature3DTierType.Performance)
					{
						throw new Exception("ZenvonorAdapterAppProfileFeature::Type: Unsupported type");
					}
					return ZenvonorAdapterFeatureType.AppPerformanceProfiles;
				}
				return ZenvonorAdapterFeatureType.AppCompatibilityProfiles;
			}
		}

		public override bool IsEnabled
		{
			get
			{
				// Enabled means the current Value is nonzero, and Value must be a boxed uint for
				// this cast.
				return (uint)Value != 0;
			}
			// Writes are ignored, so the on/off probe in IsSupported changes nothing for this
			// feature.
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
			}
		}

		public ZenvonorAdapterFeature3DTierType TierType => tierType_;
	}
}
