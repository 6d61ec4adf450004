/*
 * Holds three tuning-type choices, one each for the GPU, VRAM and fans, as plain settable
 * properties with no logic of their own.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace ZALSAREL.App.Extensions.Performance.Tuning
{
    public class PerformanceTuningTypes
    {
        public ZALSAREL.Settings.TuningType GpuTuningType { get; set; }
        public ZALSAREL.Settings.TuningType VramTuningType { get; set; }
        public ZALSAREL.Settings.TuningType FanTuningType { get; set; }
    }
}
