/*
 * Wraps one native adapter handle and exposes its features, tuning, telemetry and devices. The
 * feature, video feature, overclocking, fan and LED lists are fetched on first read and then
 * cached. Power telemetry is a single object that is updated on every read. PCI, adapter info,
 * link speed, firmware and ECC objects are built anew on each read. Dispose frees the native
 * block, and after that the handle members must not be read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALSAREL.Logging;

namespace ZALSAREL.Wrappers.ZENVONOR
{
	public partial class ZenvonorAdapter : IZenvonorAdapter, IDisposable
	{
		private LibModule module_;

		private ILogger<Zenvonor> logger_;

		private unsafe AdapterNative* native_;

		private DisplayDeviceInfo displayDeviceInfo_;

		private string name_;

		private Luid luid_;

		private ZenvonorAdapterAddress? address_;

		private ZenvonorAdapterFeature[] features_;

		private ZenvonorOverclockingProperty[] overclocking_;

		private ZenvonorFanControlProperty[] fans_;

		private ZenvonorMemoryModule[] memoryModules_;

		private IZenvonorDisplay[] displays_;

		private ZenvonorPowerTelemetry powerTelemetry_;

		private ZenvonorPciELinkSpeedUpdate linkSpeedUpdate_;

		private ZenvonorVideoFeature[] videoFeatures_;

		private IZenvonorLed[] leds_;

		/// <summary>
		/// Frees the 800-byte native adapter block and nulls native_ so repeated calls do nothing.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			if (native_ != null)
			{
				NativeModule.@delete(native_, 800ul);
				native_ = null;
			}
		}

		[SpecialName]
		public unsafe _ctl_device_adapter_handle_t* op_Implicit()
		{
			// Dereferences native_ without a check, so the adapter must not have been disposed.
			return native_->m_hHandle;
		}

		public unsafe _ctl_device_adapter_handle_t* NativeHandle => native_->m_hHandle;

		public virtual unsafe nint Handle
		{
			get
			{
				// Exposes the raw handle pointer as an integer-sized value; native_ must still be
				// allocated.
				var intPtr = new IntPtr((long)native_->m_hHandle);
				nint result = intPtr;
				GC.KeepAlive(this);
				return result;
			}
		}
		
		public virtual ZenvonorAdapterFeature[] Features
		{
			get
			{
				// An empty array also counts as loaded, so only a null field triggers the query;
				// each feature found is logged once with the adapter Name and its type name.
				if (features_ == null)
				{
					ZenvonorAdapterFeature[] availableFeatures = ZenvonorAdapterFeature.GetAvailableFeatures(this);
					features_ = availableFeatures;
					ZenvonorAdapterFeature[] array = availableFeatures;
					for (int i = 0; i < array.Length; i++)
					{
						// Enum.GetName returns null for a value with no named member, and that
						// null is then logged as the type.
						string featureType = Enum.GetName(array[i].Type);
						var featureTypeField = new ValueTuple<string, object>("FeatureType", featureType);
						var nameField = new ValueTuple<string, object>("Name", Name);
						NativeModule.LogWithTwoFields(logger_, "SupportedAdapterFeatures", nameField, featureTypeField);
					}
				}
				GC.KeepAlive(this);
				return features_;
			}
		}

		public virtual ZenvonorVideoFeature[] VideoFeatures
		{
			get
			{
				// Same load-once-and-log pattern as Features, under a separate log message.
				if (videoFeatures_ == null)
				{
					ZenvonorVideoFeature[] availableFeatures = ZenvonorVideoFeature.GetAvailableFeatures(this);
					videoFeatures_ = availableFeatures;
					ZenvonorVideoFeature[] array = availableFeatures;
					for (int i = 0; i < array.Length; i++)
					{
						string featureType = Enum.GetName(array[i].Type);
						var featureTypeField = new ValueTuple<string, object>("FeatureType", featureType);
						var nameField = new ValueTuple<string, object>("Name", Name);
						NativeModule.LogWithTwoFields(logger_, "SupportedVideoFeatures", nameField, featureTypeField);
					}
				}
				GC.KeepAlive(this);
				return videoFeatures_;
			}
		}

		public virtual ZenvonorPowerTelemetry PowerTelemetry
		{
			get
			{
				if (powerTelemetry_ == null)
				{
					// Created once, but every read calls Update with this adapter before returning
					// it.
					powerTelemetry_ = new ZenvonorPowerTelemetry();
				}
				powerTelemetry_.Update(this);
				return powerTelemetry_;
			}
		}

		public virtual ZenvonorOverclockingProperty[] Overclocking
		{
			get
			{
				// The overclocking, fan and LED lists follow the same null-check cache and are not
				// reloaded after the first read.
				if (overclocking_ == null)
				{
					overclocking_ = ZenvonorOverclockingProperty.GetAllOverclockingItems(this);
				}
				return overclocking_;
			}
		}

		public virtual IZenvonorWritableProperty[] FanControl
		{
			get
			{
				if (fans_ == null)
				{
					fans_ = ZenvonorFanControlProperty.GetAllFans(this);
				}
				return fans_;
			}
		}

		public virtual IZenvonorLed[] Leds
		{
			get
			{
				if (leds_ == null)
				{
					leds_ = ZenvonorLed.GetAllLeds(this);
				}
				return leds_;
			}
		}

		/// <summary>
		/// PCI, AdapterInfo, LinkSpeedUpdate, Firmware and ECC each construct a new object on every
		/// read, so two reads return distinct instances.
		/// </summary>
		public virtual unsafe IZenvonorPCI PCI => new ZenvonorPCI(module_, logger_, native_->m_hHandle);

		public virtual IZenvonorAdapterInfo AdapterInfo => new ZenvonorAdapterInfo(module_, logger_, this);

		public virtual unsafe ZenvonorPciELinkSpeedUpdate LinkSpeedUpdate
		{
			get
			{
				return new ZenvonorPciELinkSpeedUpdate(module_, logger_, native_->m_hHandle);
			}
		}

		public virtual IZenvonorFirmwareProperties Firmware => new ZenvonorFirmwareProperties(this);

		public virtual ZenvonorEcc ECC => new ZenvonorEcc(module_, this);

		internal LibModule Module => module_;

		internal ILogger Logger => logger_;

		internal DisplayDeviceInfo DeviceInfo => displayDeviceInfo_;

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only explicit disposal frees the native block; with disposing false nothing happens.
			if (disposing)
			{
				ReleaseNative();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
