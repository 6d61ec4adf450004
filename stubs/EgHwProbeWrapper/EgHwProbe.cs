// Stand-in for the vendor's EgHwProbeWrapper.dll (README, "Stand-ins"): GameAssistProbe calls the static
// EgHwProbe.ProbeForDtt() by reflection. Not the vendor's code: it looks for the Dynamic Tuning Technology
// participant device (ACPI INT3400) in the ACPI device list that the operating system exposes.
namespace EgHwProbeWrapper
{
    public static class EgHwProbe
    {
        private const string AcpiDevices = "/sys/bus/acpi/devices";

        public static bool ProbeForDtt()
        {
            return Directory.Exists(AcpiDevices) && Directory.EnumerateDirectories(AcpiDevices, "INT3400:*").Any();
        }
    }
}
