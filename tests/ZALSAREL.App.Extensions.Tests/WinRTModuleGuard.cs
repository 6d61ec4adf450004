using System.Reflection;
using System.Runtime.CompilerServices;

namespace ZALSAREL.Tests;

/// <summary>
/// Test-host guard for Linux. The first time a test touches a WinUI type, WinRT makes its module
/// object, whose constructor needs the Windows COM library and fails here; the half-made object's
/// finalizer then fails the same way on the finalizer thread and ends the whole test process. Pinning
/// an uninitialized module object as WinRT's instance means no failing one is ever made: the WinUI
/// call still fails as before, in the test that made it.
/// </summary>
internal static class WinRTModuleGuard
{
	[ModuleInitializer]
	internal static void PinModule()
	{
		var module = typeof(WinRT.ActivationFactory).Assembly.GetType("WinRT.WinRTModule");
		var instance = module?.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic);
		if (!OperatingSystem.IsWindows() && module is not null && instance?.GetValue(null) is null)
			instance?.SetValue(null, RuntimeHelpers.GetUninitializedObject(module));
	}
}
