/*
 * Identifies a display device by its PCI ids and exposes driver details read from its registry key
 * under HKEY_LOCAL_MACHINE. PciDeviceId is an ordered, hashable value key built from vendor,
 * device and subsystem ids. DisplayDeviceInfo holds a native device-info list and one device-data
 * block, which Dispose frees. It reads string values from RegistryPath, caching two of them
 * lazily.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALSAREL.Logging;

namespace ZALSAREL.Wrappers.ZENVONOR
{
	internal struct PciDeviceId : IComparable<PciDeviceId>, IEquatable<PciDeviceId>
	{
		private uint vendorId_;

		private uint deviceId_;

		private uint subSystemId_;

		public uint VendorId => vendorId_;

		public uint DeviceId => deviceId_;

		public uint SubSystemId => subSystemId_;

		public PciDeviceId(uint vendorId, uint deviceId, uint subSystemId)
		{
			vendorId_ = vendorId;
			deviceId_ = deviceId;
			subSystemId_ = subSystemId;
		}

		public int CompareTo(PciDeviceId other)
		{
			// Ordered by vendor, then device, then subsystem: (1,5,0) against (1,3,9) ties on
			// vendor and is positive because 5 > 3.
			int result = vendorId_.CompareTo(other.vendorId_);
			if (result == 0)
			{
				uint text = deviceId_;
				result = text.CompareTo(other.deviceId_);
				if (result == 0)
				{
					text = subSystemId_;
					result = text.CompareTo(other.subSystemId_);
				}
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			Type type = GetType();
			// An exact type match is required, so only a boxed PciDeviceId reaches the field-wise
			// comparison.
			bool flag = obj.GetType() == type;
			if (!flag)
			{
				return false;
			}
			return Equals((PciDeviceId)obj);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(PciDeviceId other)
		{
			return vendorId_ == other.vendorId_ && deviceId_ == other.deviceId_ && subSystemId_ == other.subSystemId_;
		}

		public override int GetHashCode()
		{
			// XOR of the three ids, so equal ids always hash alike, but (1,2,3) and (2,1,3) also
			// collide.
			return (int)(subSystemId_ ^ deviceId_ ^ vendorId_);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(PciDeviceId lhs, PciDeviceId rhs)
		{
			// Each operand is boxed separately, so these reference checks do not match, and the
			// result comes from the field-wise Equals.
			if (object.ReferenceEquals(lhs, rhs))
			{
				return true;
			}
			if (!object.ReferenceEquals(lhs, null))
			{
				if (!object.ReferenceEquals(rhs, null))
				{
					return lhs.Equals(rhs);
				}
				return false;
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(PciDeviceId lhs, PciDeviceId rhs)
		{
			return !(lhs == rhs);
		}
	}

	internal sealed partial class DisplayDeviceInfo : IDisposable
	{
		private unsafe void* hDevInfo_;

		private unsafe _SP_DEVINFO_DATA* devInfoData_;

		private PciDeviceId hardwareId_;

		private Version driverVersion_;

		private string registryPath_;

		private string driverStore_;

		private string controlApi_;

		private unsafe void ReleaseDeviceInfo()
		{
			// Frees the 32-byte device-data block and destroys the list, nulling each pointer so a
			// second call does nothing.
			if (devInfoData_ != null)
			{
				NativeModule.@delete(devInfoData_, 32ul);
				devInfoData_ = null;
			}
			if (hDevInfo_ != null)
			{
				NativeModule.SetupDiDestroyDeviceInfoList(hDevInfo_);
				hDevInfo_ = null;
			}
		}

		public PciDeviceId HardwareId => hardwareId_;

		public Version DriverVersion => driverVersion_;

		public string DriverStore
		{
			get
			{
				object value;
				// Cached only when a value is found; a missing key or value leaves driverStore_
				// null, so later reads query the registry again.
				if (driverStore_ == null)
				{
					string name = "DriverStorePathForMDF";
					string registryPath = RegistryPath;
					var registryKey = global::Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryPath);
					if (registryKey == null)
					{
						value = null;
					}
					else
					{
						value = registryKey.GetValue(name);
					}
					GC.KeepAlive(this);
					driverStore_ = (string)value;
				}
				return driverStore_;
			}
		}

		public string ControlApi
		{
			get
			{
				object value;
				// Same lazy lookup as DriverStore, here for the control API path value.
				if (controlApi_ == null)
				{
					string name = "ControlApiPath";
					string registryPath = RegistryPath;
					var registryKey = global::Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryPath);
					if (registryKey == null)
					{
						value = null;
					}
					else
					{
						value = registryKey.GetValue(name);
					}
					GC.KeepAlive(this);
					controlApi_ = (string)value;
				}
				return controlApi_;
			}
		}

		public object GetRegistryValue(string valueName)
		{
			// Not cached: each call reopens the key and returns null when the key or the value is
			// absent.
			string registryPath = RegistryPath;
			var registryKey = global::Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryPath);
			object value;
			if (registryKey == null)
			{
				value = null;
			}
			else
			{
				value = registryKey.GetValue(valueName);
			}
			GC.KeepAlive(this);
			return value;
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing false nothing is released.
			if (disposing)
			{
				ReleaseDeviceInfo();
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
