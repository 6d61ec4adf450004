/*
 * Declares the contracts through which callers read and change a graphics card: an adapter gathers
 * its identity, PCI link, features, overclocking, fans, LEDs, firmware, ECC, displays and memory
 * modules. Property values, defaults, bounds and steps are typed object, so a caller must cast
 * them to the concrete type before comparing them or doing arithmetic. The writable property
 * extends the read-only one, so code written against IZenvonorProperty also accepts writable
 * properties but sees only their getter.
 */
using System.Collections.Generic;

namespace ZALSAREL.Wrappers.ZENVONOR
{
    /// <summary>A value read from the card, with the unit it is reported in.</summary>
    public interface IZenvonorProperty
    {
        bool IsReadOnly { get; }
        ZenvonorUnit Unit { get; }
        object Value { get; }
    }

    /// <summary>A value the card lets callers change, within the range the card reports.</summary>
    public interface IZenvonorWritableProperty : IZenvonorProperty
    {
        /// <summary>
        /// The new modifier redeclares Value with a setter. Through a reference typed as
        /// IZenvonorProperty only the getter is reachable, so a write needs a reference of this
        /// interface type.
        /// </summary>
        new object Value { get; set; }
        bool IsEnabled { get; set; }
        object Default { get; }
        object Min { get; }
        object Max { get; }
        object Step { get; }
    }

    public interface IZenvonorAdapter
    {
        nint Handle { get; }
        string Name { get; }
        ZALSAREL.Luid LUID { get; }
        ZenvonorAdapterAddress? Address { get; }
        bool IsIntegrated { get; }
        bool? IsWorkstation { get; }
        IZenvonorAdapterInfo AdapterInfo { get; }
        IZenvonorPCI PCI { get; }
        ZenvonorAdapterFeature[] Features { get; }
        ZenvonorVideoFeature[] VideoFeatures { get; }
        ZenvonorOverclockingProperty[] Overclocking { get; }
        IZenvonorWritableProperty[] FanControl { get; }
        IZenvonorLed[] Leds { get; }
        ZenvonorPowerTelemetry PowerTelemetry { get; }
        IZenvonorFirmwareProperties Firmware { get; }
        ZenvonorEcc ECC { get; }
        ZenvonorPciELinkSpeedUpdate LinkSpeedUpdate { get; }
        IZenvonorDisplay[] Displays { get; }
        ZenvonorMemoryModule[] MemoryModules { get; }
    }

    public interface IZenvonorAdapterInfo
    {
        uint PCIVendorID { get; }
        uint PCIDeviceID { get; }
        uint PCIRevisionID { get; }
        uint PCISubSysID { get; }
        uint PCISubSysVendorID { get; }
        uint NumEUsPerSubSlice { get; }
        uint NumSubSlicesPerSlice { get; }
        uint NumSlices { get; }
        uint Frequency { get; }
        uint XeCores { get; }
        Version DriverVersion { get; }
        Version FirmwareVersion { get; }
        string DeviceName { get; }
    }

    public interface IZenvonorPCI
    {
        nint Handle { get; }
        ZenvonorPCIAddress? Address { get; }
        ZenvonorPCISpeed? MaxSpeed { get; }
        ZenvonorPCISpeed? ConfiguredSpeed { get; }
        ZenvonorPCIReBAR? ReBAR { get; }
    }

    public interface IZenvonorLed
    {
        bool IsSupported { get; }
        /// <summary>
        /// State is a struct, so led.State.IsOn = true does not compile. Read State, change the
        /// copy, then assign the whole struct back.
        /// </summary>
        ZenvonorLedState State { get; set; }
    }

    public interface IZenvonorFirmwareProperties
    {
        string Name { get; }
        string Version { get; }
        ZenvonorFirmwareConfig Config { get; }
    }

    public interface IZenvonorDisplay
    {
        ZenvonorDisplayInformation Information { get; }
        ZenvonorDisplayGeneralPropertyGroup General { get; }
        ZenvonorDisplayColorPropertyGroup Color { get; }
        ZenvonorDisplayPowerPropertyGroup Power { get; }
        ZenvonorDisplayCombineDisplayPropertyGroup CombineDisplay { get; }
    }

    public interface IZenvonorDisplayPropertyGroup
    {
        string Name { get; }
        bool IsSupported { get; }
        bool IsVolatile { get; }
        /// <summary>
        /// Refresh is declared on groups only; a single display property has no refresh of its own.
        /// </summary>
        void Refresh();
    }

    public interface IZenvonorDisplayProperty
    {
        string Name { get; }
        bool IsReadOnly { get; }
        bool IsSupported { get; }
    }
}
