/*
 * Retro scaling feature with a fixed feature type, reporting support from a stored flag instead of
 * the base default of true.
 */
using System;
using System.Runtime.CompilerServices;

namespace ZALSAREL.Wrappers.ZENVONOR
{
	internal sealed partial class ZenvonorAdapterRetroScalingFeature : ZenvonorAdapterFeature
	{
		private ZenvonorAdapter adapter_;

		private bool isSupported_;

		public override ZenvonorAdapterFeatureType Type => ZenvonorAdapterFeatureType.RetroScaling;

		public override bool IsSupported => isSupported_;
	}
}
