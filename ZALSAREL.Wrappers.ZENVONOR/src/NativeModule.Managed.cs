using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONOR;

/// <summary>
/// The managed part of the module helpers that the wrapper classes call: native block release, driver
/// version decoding, result checks and logging (moved here from NativeModule.AdapterEnumeration.cs, which
/// stays out of the build with the rest of the C++ runtime glue).
/// </summary>
internal static partial class NativeModule
{
    /// <summary>Releases a native block allocated with <see cref="@new"/>; the size is that of the block.</summary>
    internal static unsafe void delete(void* block, ulong size) => NativeMemory.Free(block);

    /// <summary>Allocates a zeroed native block of the given size.</summary>
    internal static unsafe void* @new(ulong size) => NativeMemory.AllocZeroed((nuint)size);

    /// <summary>
    /// Each 16-bit field of the packed value becomes one Version part, highest field first. For
    /// example, 0x001E_0000_0065_1234 gives 30.0.101.4660. Every part is at most 65535, so the int
    /// casts never go negative.
    /// </summary>
    internal static Version getDriverVersion(ulong version) =>
        new Version((int)((version >> 48) & 0xFFFF),
            (int)((version >> 32) & 0xFFFF),
            (int)((version >> 16) & 0xFFFF),
            (int)(version & 0xFFFF));

    /// <summary>
    /// Passes no exception and no extra properties, so only the message is recorded.
    /// </summary>
    internal static void LogError(ILogger logger, string message) =>
        logger.Log(LogLevel.Error, message, (Exception)null, (IReadOnlyDictionary<string, object>)null);

    /// <summary>
    /// A result counts as success only when its value, read as an unsigned 32-bit number, is at
    /// most 0xFFFF. Any value with a bit set above the low 16 bits fails, and that includes every
    /// negative code. For example, 0x00000005 passes and 0x40000001 fails.
    /// </summary>
    internal static bool IsSuccessResult(_ctl_result_t result) => (uint)result <= 0xFFFFu;

    /// <summary>
    /// When the result fails this throws ZenvonorException, after first logging the same text that the
    /// exception carries. A null logger only skips the log. When the result succeeds it does
    /// nothing.
    /// </summary>
    internal static void ThrowIfFailed(_ctl_result_t result, string message,
        ILogger logger)
    {
        if (!IsSuccessResult(result))
        {
            if (logger is not null)
            {
                // The logged text comes from createMessage with the same arguments the exception
                // receives, so the log line and the exception message match.
                LogError(logger, ZenvonorException.createMessage(result, message));
            }
            throw new ZenvonorException(result, message);
        }
    }

    internal static void LogWithTwoFields(ILogger logger, string message, (string, object) field1, (string, object) field2) => logger.Log(LogLevel.Information, message, field1, field2);
}

/// <summary>Release of the library and device-list handles the wrapper classes hold.</summary>
internal static partial class NativeModule
{
    internal static unsafe void DestroyLibraryHandle(Std.Native.LibraryHandle* handle)
    {
        if (handle->Library != 0)
        {
            GCHandle.FromIntPtr(handle->Library).Free();
            handle->Library = 0;
        }
    }

    internal static unsafe void* GetWorkerQueue() => null;

    internal static unsafe void ShutdownWorkerQueue(Std.Native.WorkerQueue* queue)
    {
    }

    [DllImport("setupapi.dll")]
    internal static extern unsafe int SetupDiDestroyDeviceInfoList(void* deviceInfoSet);
}

/// <summary>Display power and combined-display helpers the display classes call.</summary>
internal static partial class NativeModule
{
    internal static DisplayConstants.DpstModeInformation GetDpstSettings(ZenvonorDisplay display, _ctl_power_source_t source)
    {
        var dpst = display.Device.GetDpst(source);
        return new DisplayConstants.DpstModeInformation
        {
            DpstSupported = dpst.Supported,
            Mode = (DisplayConstants.UIDpstMode)dpst.Mode,
            DpstLevel = dpst.Level.Value,
            DpstMinLevel = dpst.Level.Min,
            DpstMaxLevel = dpst.Level.Max,
            EpsmSupported = dpst.EpsmSupported,
            EpsmEnabled = dpst.EpsmEnabled,
        };
    }

    internal static void SetDpstSettings(ZenvonorDisplay display, DisplayConstants.DpstModeInformation settings, _ctl_power_source_t source) =>
        display.Check(display.Device.SetDpst(source, (int)settings.Mode, settings.DpstLevel, settings.EpsmEnabled), "SetDpst" + source);

    internal static DisplayConstants.UIPsr GetPowerPsr(ZenvonorDisplay display) =>
        new() { Supported = display.Device.Psr.Supported, Mode = (DisplayConstants.UIPsrMode)display.Device.Psr.Mode };

    internal static void SetPowerPsr(ZenvonorDisplay display, DisplayConstants.UIPsr psr) => display.Check(display.Device.SetPsr((int)psr.Mode), "SetPowerPsr");

    internal static DisplayConstants.UILace GetLaceInfo(ZenvonorDisplay display) =>
        new() { Supported = display.Device.Lace.Supported, Enabled = display.Device.Lace.Enabled };

    internal static void SetLace(ZenvonorDisplay display, DisplayConstants.UILace lace) => display.Check(display.Device.SetLace(lace.Enabled), "SetLace");

    internal static bool IsUbrrSupported(ZenvonorDisplay display) => display.Device.Ubrr.Supported;

    internal static DisplayConstants.UIUbrrMode GetUBRRValue(ZenvonorDisplay display) => (DisplayConstants.UIUbrrMode)display.Device.Ubrr.Mode;

    internal static void SetUBRRValue(ZenvonorDisplay display, DisplayConstants.UIUbrrMode mode) => display.Check(display.Device.SetUbrr((int)mode), "SetUBRR");

    internal static bool IsDisplayAudioSupported(ZenvonorDisplay display) => display.Device.Audio.Supported;

    internal static DisplayConstants.UIDisplayAudioMode GetDisplayAudioValue(ZenvonorDisplay display) => (DisplayConstants.UIDisplayAudioMode)display.Device.Audio.Mode;

    internal static void SetDisplayAudioValue(ZenvonorDisplay display, DisplayConstants.UIDisplayAudioMode mode) => display.Check(display.Device.SetAudio((int)mode), "SetDisplayAudio");

    internal static void DisableCombinedDisplay(ZenvonorDisplay display) =>
        display.Check(display.Device.SetCombinedDisplay(false, display.Device.CombinedArrangement), "DisableCombinedDisplay");

    /// <summary>A display already combined takes the arrangement chosen since; one not combined is left alone.</summary>
    internal static void UpdateCombinedDisplayIfNeeded(ZenvonorDisplay display)
    {
        if (display.Device.CombinedDisplayEnabled)
        {
            display.Check(display.Device.SetCombinedDisplay(true, (int)display.GetCombinedDisplayValues().GetDisplayArrangement()), "UpdateCombinedDisplay");
        }
    }

    internal static unsafe void DeleteCombinedDisplayValues(CombinedDisplayValues* values, uint count) => delete(values, (ulong)count);

    internal static unsafe void DestroyCombinedDisplayChildSettings(CombinedDisplayChildSettings* settings)
    {
    }
}
