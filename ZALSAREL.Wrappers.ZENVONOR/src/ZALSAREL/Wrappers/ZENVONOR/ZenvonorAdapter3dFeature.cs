/*
 * Base for 3D adapter features; the feature type is the native 3D feature id cast directly to the
 * public enum.
 */
using System;
using System.Runtime.CompilerServices;
using ZALSAREL.Logging;

namespace ZALSAREL.Wrappers.ZENVONOR
{
	internal partial class ZenvonorAdapter3dFeature : ZenvonorAdapterFeature
	{
		private _ctl_3d_feature_t featureType_;

		public override ZenvonorAdapterFeatureType Type => (ZenvonorAdapterFeatureType)featureType_;

		public override bool IsSupported
		{
			get
			{
				try
				{
					// Probes support by switching a disabled feature on and back off; an already
					// enabled feature counts as supported without any write.
					if (!IsEnabled)
					{
						IsEnabled = true;
						IsEnabled = false;
					}
				}
				catch (ZenvonorException inv)
				{
					// Unsupported-version and not-implemented results mean the feature is
					// unsupported; any other failure propagates.
					if (inv.Result == _ctl_result_t.CTL_RESULT_ERROR_UNSUPPORTED_VERSION)
					{
						bool result = false;
						GC.KeepAlive(this);
						return result;
					}
					if (inv.Result == _ctl_result_t.CTL_RESULT_ERROR_FEATURE_NOT_IMPLEMENTED)
					{
						bool result = false;
						GC.KeepAlive(this);
						return result;
					}
					throw;
				}
				GC.KeepAlive(this);
				return true;
			}
		}

		protected unsafe _ctl_3d_feature_getset_t* CreateFeatureGetSetData(_ctl_3d_feature_getset_t* dataBuffer, sbyte* appNameBuffer)
		{
			// Fills the caller's buffer using appName_ and returns the same pointer.
			CreateFeatureGetSetData(dataBuffer, appNameBuffer, appName_);
			return (_ctl_3d_feature_getset_t*)dataBuffer;
		}
	}
}
