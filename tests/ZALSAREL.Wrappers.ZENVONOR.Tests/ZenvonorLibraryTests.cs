/*
 * Integration tests for the ZENVONOR wrapper. Each test gets a fresh ZenvonorLibrary opened with
 * GPU memory and telemetry options, takes its only adapter and first display, and disposes the
 * library afterwards through xUnit's IDisposable handling. Tests read property groups, write
 * values and read them back. They also check that out-of-range writes throw ZenvonorException and
 * log an error through the capturing logger.
 */
using DisplayConstants;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.Wrappers.ZENVONOR.Tests;

public class ZenvonorLibraryTests : IDisposable
{
    /// <summary>
    /// Captures every log call regardless of level, so tests can look for a specific message or for
    /// any Error entry.
    /// </summary>
    private sealed class ListLogger : ILogger<Zenvonor>
    {
        public List<(LogLevel Level, string Message)> Entries { get; } = [];
        public bool IsEnabled(LogLevel logLevel) => true;
        public void Log(LogLevel logLevel, string message, Exception? exception = null, IReadOnlyDictionary<string, object?>? parameters = null) => Entries.Add((logLevel, message));
    }

    private readonly ListLogger logger_ = new();
    private readonly ZenvonorLibrary library_;
    private readonly IZenvonorAdapter adapter_;
    private readonly IZenvonorDisplay display_;

    public ZenvonorLibraryTests()
    {
        library_ = new ZenvonorLibrary(ZenvonorLibraryInitOptions.GPUMemory | ZenvonorLibraryInitOptions.Telemetry, logger_);
        // Setup fails unless exactly one adapter is listed.
        adapter_ = Assert.Single(library_.Adapters);
        display_ = adapter_.Displays.First();
    }

    public void Dispose() => library_.Dispose();

    [Fact]
    public void Lists_the_adapter_and_its_display_with_every_property_group()
    {
        Assert.False(string.IsNullOrEmpty(adapter_.Name));
        Assert.NotEqual(0u, adapter_.AdapterInfo.PCIDeviceID);
        Assert.NotNull(adapter_.PCI.Address);
        Assert.NotNull(adapter_.PCI.ConfiguredSpeed);
        Assert.NotEmpty(adapter_.Features);
        Assert.NotEmpty(adapter_.VideoFeatures);
        Assert.Contains(adapter_.Overclocking, o => o.Type == ZenvonorOverclockingType.VFCurve && o.Value is ZenvonorVFPoint[] { Length: > 0 });
        Assert.IsType<ZenvonorFanTableEntry[]>(Assert.Single(adapter_.FanControl).Value);
        Assert.All(adapter_.Leds, l => Assert.True(l.IsSupported));
        Assert.NotNull(Assert.Single(adapter_.MemoryModules).Properties);
        Assert.True(adapter_.PowerTelemetry.GpuCurrentTemperature.IsSupported);

        Assert.True(display_.Information.Characteristics.HasFlag(ZenvonorDisplayCharacteristics.Active));
        IZenvonorDisplayPropertyGroup[] groups = [display_.General, display_.Color, display_.Power, display_.CombineDisplay];
        Assert.All(groups, g => Assert.True(g.IsSupported));
        // Each property is cast to ZenvonorDisplayProperty<object> to reach Value, and the check
        // also pins the runtime type of that value.
        Assert.Contains(display_.General.Properties, p => p.Name == DisplayPropertyNames.General.ScalingTypeSupportedFlags && ((ZenvonorDisplayProperty<object>)p).Value is uint);
        Assert.Contains(display_.Power.Properties, p => p.Name == DisplayPropertyNames.Power.PsrMode && ((ZenvonorDisplayProperty<object>)p).Value is UIPsrMode);
        Assert.Contains(display_.CombineDisplay.Properties, p => p.Name == DisplayPropertyNames.CombineDisplay.Supported && p.IsSupported);
        // The logger must have received a message with exactly this text during construction or
        // during the reads above.
        Assert.Contains(logger_.Entries, e => e.Message == "SupportedAdapterFeatures");
    }

    [Fact]
    public void Overclocking_write_is_read_back_and_a_value_outside_the_range_is_refused()
    {
        var offset = adapter_.Overclocking.Single(o => o.Type == ZenvonorOverclockingType.Frequency);
        offset.Value = 150.0;
        Assert.Equal(150.0, adapter_.Overclocking.Single(o => o.Type == ZenvonorOverclockingType.Frequency).Value);

        // The refused write uses Max + 1, and the value must still read 150 afterwards, so a
        // failed write leaves the previous value in place.
        var error = Assert.Throws<ZenvonorException>(() => offset.Value = (double)offset.Max + 1);
        Assert.Equal(_ctl_result_t.CTL_RESULT_ERROR_OUT_OF_RANGE, error.Result);
        Assert.Equal(150.0, offset.Value);
        Assert.Contains(logger_.Entries, e => e.Level == LogLevel.Error);
    }

    [Fact]
    public void Display_colour_and_power_writes_are_kept_and_out_of_range_colour_is_refused()
    {
        var brightness = display_.Color.Properties.OfType<ZenvonorDisplayWritableProperty<object>>().Single(p => p.Name == DisplayPropertyNames.Color.BrightnessAll);
        brightness.WriteValue(80.0);
        // A second library opened with no options is expected to report brightness 50 while the
        // first still reads 80, so the write must not carry over to a separately created instance.
        using (var other = new ZenvonorLibrary(ZenvonorLibraryInitOptions.None, logger_))
        {
            // Precision 3 compares the doubles rounded to three decimal places.
            Assert.Equal(50.0, (double)other.Adapters.Single().Displays.First().Color.Properties.OfType<ZenvonorDisplayProperty<object>>().Single(p => p.Name == DisplayPropertyNames.Color.BrightnessAll).Value, 3);
        }
        Assert.Equal(80.0, (double)brightness.Value, 3);
        Assert.Throws<ZenvonorException>(() => brightness.WriteValue(150.0));

        var dpst = display_.Power.Properties.OfType<ZenvonorDisplayWritableProperty<object>>().Single(p => p.Name == DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyDC);
        dpst.WriteValue(5.0);
        Assert.Equal(5.0, ((ZenvonorDisplayProperty<object>)dpst).Value);
        Assert.Throws<ZenvonorException>(() => dpst.WriteValue((double)dpst.Max + 1));

        var psr = display_.Power.Properties.OfType<ZenvonorDisplayWritableProperty<object>>().Single(p => p.Name == DisplayPropertyNames.Power.PsrMode);
        psr.WriteValue(UIPsrMode.OnBattery);
        // Writing PowerReset, whose value is ignored and passed as null, is expected to return
        // PsrMode from OnBattery to AlwaysOn.
        display_.Power.Properties.OfType<ZenvonorDisplayWritableProperty<object>>().Single(p => p.Name == DisplayPropertyNames.Power.PowerReset).WriteValue(null!);
        Assert.Equal(UIPsrMode.AlwaysOn, ((ZenvonorDisplayProperty<object>)psr).Value);
    }

    [Fact]
    public void Fan_table_is_kept_until_the_fan_control_is_disabled()
    {
        var fan = adapter_.FanControl.Single();
        var table = (ZenvonorFanTableEntry[])fan.Value;
        // Only the last entry's speed changes, and assigning the array back is what applies it.
        // That assignment is also expected to switch the fan control on.
        table[^1].Speed = 80;
        fan.Value = table;
        Assert.True(fan.IsEnabled);
        Assert.Equal(80, ((ZenvonorFanTableEntry[])fan.Value)[^1].Speed);

        // Disabling the control is expected to restore the last entry's speed to the value in the
        // Default table.
        fan.IsEnabled = false;
        Assert.False(fan.IsEnabled);
        Assert.Equal(((ZenvonorFanTableEntry[])fan.Default)[^1].Speed, ((ZenvonorFanTableEntry[])fan.Value)[^1].Speed);
    }

    [Fact]
    public void A_3d_feature_the_card_does_not_implement_reports_unsupported()
    {
        Assert.Contains(adapter_.Features, f => f.Type == ZenvonorAdapterFeatureType.Cmaa && !f.IsSupported);
        var frameLimit = adapter_.Features.Single(f => f.Type == ZenvonorAdapterFeatureType.FrameLimit);
        Assert.True(frameLimit.IsSupported);
        Assert.False(frameLimit.IsEnabled);

        // The frame limit value is tied to ApplicationName: 60 is kept for "game.exe", and
        // clearing the name reads back 0.
        frameLimit.ApplicationName = "game.exe";
        frameLimit.Value = 60u;
        Assert.Equal(60u, frameLimit.Value);
        frameLimit.ApplicationName = null;
        Assert.Equal(0u, frameLimit.Value);
    }

    [Fact]
    public void Power_telemetry_moves_over_time()
    {
        var first = (double)adapter_.PowerTelemetry.TimeStamp.Value;
        // The 20 ms sleep gives the timestamp time to advance, so the test expects each read to
        // return a fresh value rather than a cached one.
        Thread.Sleep(20);
        Assert.True((double)adapter_.PowerTelemetry.TimeStamp.Value > first);
    }
}
