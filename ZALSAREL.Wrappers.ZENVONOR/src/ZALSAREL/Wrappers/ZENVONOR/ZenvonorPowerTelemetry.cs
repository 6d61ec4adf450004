/*
 * Carries one telemetry sample as public mutable fields: ten flags for GPU and VRAM limits, and
 * sixteen unit-tagged readings covering clocks, temperatures, voltages, energy, activity and
 * bandwidth.
 */
namespace ZALSAREL.Wrappers.ZENVONOR
{
	/// <summary>
	/// Snapshot filled by the adapter's PowerTelemetry getter; the limited flags report which
	/// limits are active at sample time.
	/// </summary>
	public partial class ZenvonorPowerTelemetry
	{
		/// <summary>
		/// The GPU and VRAM flag sets mirror each other by limit kind: power, temperature, current,
		/// voltage and utilization.
		/// </summary>
		public bool GpuPowerLimited;

		public bool GpuTemperatureLimited;

		public bool GpuCurrentLimited;

		public bool GpuVoltageLimited;

		public bool GpuUtilizationLimited;

		public bool VramPowerLimited;

		public bool VramTemperatureLimited;

		public bool VramCurrentLimited;

		public bool VramVoltageLimited;
		public bool VramUtilizationLimited;
		public ZenvonorUnitValue TimeStamp;
		public ZenvonorUnitValue GpuEnergyCounter;
		public ZenvonorUnitValue GpuVoltage;
		public ZenvonorUnitValue GpuCurrentClockFrequency;
		public ZenvonorUnitValue GpuCurrentTemperature;
		public ZenvonorUnitValue GlobalActivityCounter;
		public ZenvonorUnitValue RenderComputeActivityCounter;
		public ZenvonorUnitValue MediaActivityCounter;
		public ZenvonorUnitValue VramEnergyCounter;
		public ZenvonorUnitValue VramVoltage;
		public ZenvonorUnitValue VramCurrentClockFrequency;
		/// <summary>
		/// Only VRAM has an effective frequency beside its current clock, and separate read and
		/// write bandwidth counters.
		/// </summary>
		public ZenvonorUnitValue VramCurrentEffectiveFrequency;
		public ZenvonorUnitValue VramReadBandwidthCounter;
		public ZenvonorUnitValue VramWriteBandwidthCounter;
		public ZenvonorUnitValue VramCurrentTemperature;
		public ZenvonorUnitValue TotalCardEnergyCounter;
	}
}
