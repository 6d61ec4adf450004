/*
 * Tests the GameAssistProbe program in two ways. First as a whole, by invoking its assembly entry
 * point with an argument array and checking the exit code and the JSON log. Then through
 * HardwareProbe.ParseArguments on a ProbeConfiguration that HardwareProbeFactory wires to the
 * probe, so the parsed options can be read back from that configuration.
 */
extern alias probe;

using System.Text.Json;
using probe::GameAssistProbe;

namespace GameAssist.Tests;

public class GameAssistProbeTests
{
    /// <summary>
    /// The entry point takes the argument array as its only parameter, and its boxed return value
    /// is the process exit code.
    /// </summary>
    private static int RunProbe(params string[] args) =>
        (int)typeof(HardwareProbe).Assembly.EntryPoint!.Invoke(null, new object[] { args })!;

    [Fact]
    public void Program_RefusesAWrongArgumentAndLogsTheJsonResultForRightOnes()
    {
        string log = Path.Combine(Path.GetTempPath(), $"probe-{Guid.NewGuid():N}.log");
        try
        {
            // An unknown option gives exit code 2.
            Assert.Equal(2, RunProbe("-NoSuchOption"));
            Assert.False(File.Exists(log));

            Assert.Equal(0, RunProbe("-SupportLevel", "10", "-LogFile", log));
            using var json = JsonDocument.Parse(File.ReadAllText(log));
            // The log must be a JSON object whose top-level properties appear in exactly this
            // order.
            Assert.Equal(new[] { "ForceDCH", "IpfStatus", "Info", "GAv1", "GAv2", "DttWithEG" },
                json.RootElement.EnumerateObject().Select(p => p.Name));
            // The Info array records the support level that was passed, here as "SupportLevel=10".
            Assert.Contains(json.RootElement.GetProperty("Info").EnumerateArray(), m => m.GetString()!.Contains("SupportLevel=10"));
        }
        finally
        {
            File.Delete(log);
        }
    }

    [Fact]
    public void ParseArguments_ReadsEveryOptionWhateverItsCase()
    {
        var config = new ProbeConfiguration();
        var hardwareProbe = HardwareProbeFactory.Create(config);

        // Option names match whatever their case. The flags take no value, while -SupportLevel and
        // -LogFile each take the argument that follows.
        Assert.True(hardwareProbe.ParseArguments(new[] { "-allowlegacygpudeviceids", "-PRETENDFORCEDCHISSET", "-SupportLevel", "15", "-LogFile", "probe.log" }));

        Assert.True(config.AllowLegacyGpuDeviceIDs);
        Assert.True(config.PretendForceDchIsSet);
        Assert.Equal(15, config.SupportLevel);
        Assert.Equal("probe.log", config.LogFile);
    }

    [Theory]
    [InlineData("-SupportLevel")]
    [InlineData("-SupportLevel", "high")]
    [InlineData("-LogFile")]
    [InlineData("-AllowLegacyGpuDeviceIDs", "30")]
    public void ParseArguments_RefusesAnOptionWithoutItsValueOrAnUnknownOne(params string[] args)
    {
        var config = new ProbeConfiguration();

        Assert.False(HardwareProbeFactory.Create(config).ParseArguments(args));
        // A refused parse leaves the defaults untouched: support level 30 and no log file. A stray
        // value after a flag, such as "30", counts as an unknown argument.
        Assert.Equal(30, config.SupportLevel);
        Assert.Null(config.LogFile);
    }
}
