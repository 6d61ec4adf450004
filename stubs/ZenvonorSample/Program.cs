// Stand-in for the graphics control library's sample program zenvonor-sample.exe (README, "Stand-ins").
// Not the library's sample: it answers the one query GameAssistProbe makes, "hasfpsslider", by opening
// the simulated card (stubs/ZenvonorDevice) and printing whether its frame limit (FPS slider) is supported.
using ZenvonorDevice;

if (args.Length != 1 || args[0] != "hasfpsslider")
{
    Console.WriteLine("usage: zenvonor-sample hasfpsslider");
    return 1;
}

var library = SimulatedControlLibrary.Open(0);
bool hasFpsSlider = library.Adapters.Any(adapter =>
    adapter.Features3D.TryGetValue(_ctl_3d_feature_t.CTL_3D_FEATURE_FRAME_LIMIT, out var frameLimit) && frameLimit.Supported);
Console.WriteLine($"hasfpsslider {hasFpsSlider.ToString().ToLowerInvariant()}");
return 0;
