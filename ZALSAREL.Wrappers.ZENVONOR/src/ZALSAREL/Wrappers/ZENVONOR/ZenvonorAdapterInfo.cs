/*
 * Snapshot of one adapter's PCI ids, execution-unit layout, frequency, core count, driver and
 * firmware versions and name. InitializeProperties fills the fields in the constructor from the
 * given adapter. The getters only return stored values, so seeing later changes needs a new
 * instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALSAREL.Logging;

namespace ZALSAREL.Wrappers.ZENVONOR
{
	internal partial class ZenvonorAdapterInfo : IZenvonorAdapterInfo, IDisposable
	{
		/// <summary>
		/// PCI identity: vendor, device, revision, subsystem and subsystem vendor ids.
		/// </summary>
		private uint pciVendorID_;

		private uint pciDeviceID_;

		private uint pciRevisionID_;

		private uint pciSubSysID_;

		private uint pciSubSysVendorID_;

		private uint numEUsPerSubSlice_;

		private uint numSubSlicesPerSlice_;

		private uint numSlices_;

		private uint frequency_;

		private uint xeCores_;

		private Version driverVersion_;

		private Version firmwareVersion_;

		private string deviceName_;

		private LibModule module_;

		private ILogger<Zenvonor> logger_;

		public virtual uint PCIVendorID => pciVendorID_;

		public virtual uint PCIDeviceID => pciDeviceID_;

		public virtual uint PCIRevisionID => pciRevisionID_;

		public virtual uint PCISubSysID => pciSubSysID_;

		public virtual uint PCISubSysVendorID => pciSubSysVendorID_;

		public virtual uint NumEUsPerSubSlice => numEUsPerSubSlice_;

		public virtual uint NumSubSlicesPerSlice => numSubSlicesPerSlice_;

		public virtual uint NumSlices => numSlices_;

		public virtual uint Frequency => frequency_;

		public virtual uint XeCores => xeCores_;

		public virtual Version DriverVersion => driverVersion_;

		public virtual Version FirmwareVersion => firmwareVersion_;

		public virtual string DeviceName => deviceName_;

		public ZenvonorAdapterInfo(LibModule module, ILogger<Zenvonor> logger, ZenvonorAdapter adapter)
		{
			module_ = module;
			logger_ = logger;
			InitializeProperties(adapter);
		}

		/// <summary>
		/// Nothing is released here on either path.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}


		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
