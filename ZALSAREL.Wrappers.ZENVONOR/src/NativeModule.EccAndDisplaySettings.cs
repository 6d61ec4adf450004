/*
 * Static helpers for native calls that query and set ECC state, display settings, sync profiles
 * and memory information. Most of them move raw pointers between eight-byte slots, or reinterpret
 * a slot's address as another view of the same memory, and none of them keep state of their own.
 * Take and MoveAssign helpers zero the source slot after reading it, which passes ownership of the
 * item. Assign, Init and Construct helpers copy the pointer and leave the source as it was. The
 * CheckResult helpers log each call with its result, handle and settings, then throw when the
 * result code does not fit in 16 bits.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Std.Native;
using static DisplayConstants;

internal partial class NativeModule
{
    /// <summary>
    /// Reinterprets the pair pointer as its base view at the same address. No offset is applied, so
    /// the base view is the pair's leading bytes.
    /// </summary>
    internal static unsafe EccPairBaseA* CastToAvhPointer(EccPairA* target)
    {
        return (EccPairBaseA*)target;
    }

    /// <summary>
    /// Returns the pointer held in the slot and leaves the slot holding zero, so the caller now
    /// holds the only copy. The value is read before the slot is zeroed; the reverse order would
    /// lose it. A slot that already holds zero yields a null pointer.
    /// </summary>
    internal static unsafe EccOwnedItemA* TakeAndClearPointer(SizedBlob82* target)
    {
        EccOwnedItemA* value = *(EccOwnedItemA**)target;
        *(long*)target = 0L;
        return value;
    }

    /// <summary>
    /// Views the slot's memory as the pair base without copying anything. Both pointers refer to
    /// the same address.
    /// </summary>
    internal static unsafe EccPairBaseA* CastToAvhPointerFromAvd(SizedBlob82* target)
    {
        return (EccPairBaseA*)target;
    }

    /// <summary>
    /// Returns target unchanged and never reads other, so calling it has no effect on either
    /// object.
    /// </summary>
    internal static unsafe AllocatorRef2* ReturnSelfForAvh(AllocatorRef2* target, EccPairBaseA* other)
    {
        return target;
    }

    internal static unsafe AllocatorRef2* ReturnSelfForAvi(AllocatorRef2* target, EccPairBaseB* other)
    {
        return target;
    }

    /// <summary>
    /// Copies the eight-byte pointer from source into the pair's first field. The tag is not read.
    /// Source is not cleared, so afterwards both locations hold the same pointer. Use
    /// TakeAndClearPointer where only one of them should refer to the item.
    /// </summary>
    internal static unsafe EccPairA* AssignFromAvgPointer(EccPairA* target, _Zero_then_variadic_args_t tag, EccOwnedItemA** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// Returns the slot address unchanged; nothing is read or written.
    /// </summary>
    internal static unsafe EccOwnedItemA** IdentityAvgPointerRef(EccOwnedItemA** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same plain eight-byte copy as AssignFromAvgPointer, for the B item. The source slot keeps
    /// its pointer.
    /// </summary>
    internal static unsafe EccPairB* AssignFromAvfPointer(EccPairB* target, _Zero_then_variadic_args_t tag, EccOwnedItemB** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe EccOwnedItemB** IdentityAvfPointerRef(EccOwnedItemB** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the tuple's address as the address of a state-description pointer slot. No offset is
    /// applied, so the result addresses the tuple's first eight bytes.
    /// </summary>
    internal static unsafe _ctl_ecc_state_desc_t** CastToEccStateDescPointer(EccStateDescTuple* _Tuple)
    {
        return (_ctl_ecc_state_desc_t**)_Tuple;
    }

    /// <summary>
    /// Same zero-offset reinterpretation as CastToEccStateDescPointer, for the properties slot.
    /// </summary>
    internal static unsafe _ctl_ecc_properties_t** CastToEccPropertiesPointer(EccPropertiesTuple* _Tuple)
    {
        return (_ctl_ecc_properties_t**)_Tuple;
    }

    /// <summary>
    /// Swaps in a new pointer and returns the old one. The old value is captured before the
    /// overwrite, so the caller receives it and can keep or release it. _New_val itself is
    /// unchanged. Example: if the slot holds p and _New_val holds q, the slot ends holding q and
    /// the method returns p.
    /// </summary>
    internal static unsafe EccOwnedItemB* ExchangeAvfPointer(EccOwnedItemB** _Val, void** _New_val)
    {
        EccOwnedItemB* old = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return old;
    }

    /// <summary>
    /// Same swap as ExchangeAvfPointer, for A items: the old pointer is read first, then the slot
    /// takes the value stored at _New_val.
    /// </summary>
    internal static unsafe EccOwnedItemA* ExchangeAvgPointer(EccOwnedItemA** _Val, void** _New_val)
    {
        EccOwnedItemA* old = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return old;
    }

    internal static unsafe EccOwnedItemA** IdentityAvgRef(EccOwnedItemA** _Arg)
    {
        return _Arg;
    }

    internal static unsafe EccOwnedItemB** IdentityAvfRef(EccOwnedItemB** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes the pointer stored at _This_arg into the handle's first eight bytes. The tag argument
    /// only picks this overload and is never read.
    /// </summary>
    internal static unsafe SizedBlob5* InitEccStateDescHandle(SizedBlob5* target, _Exact_args_t tag, _ctl_ecc_state_desc_t** _This_arg)
    {
        *(long*)target = *(long*)_This_arg;
        return target;
    }

    /// <summary>
    /// Same eight-byte copy as InitEccStateDescHandle, for the properties handle.
    /// </summary>
    internal static unsafe SizedBlob4* InitEccPropertiesHandle(SizedBlob4* target, _Exact_args_t tag, _ctl_ecc_properties_t** _This_arg)
    {
        *(long*)target = *(long*)_This_arg;
        return target;
    }

    /// <summary>
    /// Stores the pointer value rather than the address of the slot. Later writes to *_Arg
    /// therefore do not change what the reference holds.
    /// </summary>
    internal static unsafe EccStateDescRef* AssignEccStateDescRef(EccStateDescRef* target, _ctl_ecc_state_desc_t** _Arg)
    {
        *(long*)target = *(long*)_Arg;
        return target;
    }

    internal static unsafe EccPropertiesRef* AssignEccPropertiesRef(EccPropertiesRef* target, _ctl_ecc_properties_t** _Arg)
    {
        *(long*)target = *(long*)_Arg;
        return target;
    }

    /// <summary>
    /// Logs at warning level with no exception and no extra fields. The logger must be non-null,
    /// because Log is called on it directly.
    /// </summary>
    internal static void LogWarning2(ZALSAREL.Logging.ILogger logger, string message)
    {
        logger.Log(ZALSAREL.Logging.LogLevel.Warning, message, (Exception)null, (IReadOnlyDictionary<string, object>)null);
    }

    /// <summary>
    /// Scans upward from bit 0 and returns the index of the first set bit. Example: mask 40 (binary
    /// 101000). Bits 1, 2 and 4 miss, and bit 8 matches at index 3, so the result is 3.
    /// </summary>
    internal static uint FindLowestSetBit(ulong mask)
    {
        ulong bit = 1;
        uint index = 0;
        while ((bit & mask) == 0)
        {
            index += 1;
            bit *= 2;
            // The bit becomes zero only after 64 doublings, and that happens only when no bit of
            // mask is set. A zero mask therefore returns 0, the same value as a mask whose bit 0
            // is set.
            if (bit == 0)
            {
                return 0;
            }
        }
        return index;
    }

    /// <summary>
    /// Scans downward from bit 63 and returns the index of the highest set bit. Example: mask 40
    /// has bits 5 and 3 set. The scan steps down from index 63 and first hits bit 32 at index 5, so
    /// the result is 5.
    /// </summary>
    internal static uint FindHighestSetBit(ulong mask)
    {
        // This constant is 2 to the power 63, the top bit of a ulong, which matches the starting
        // index of 63.
        ulong bit = 9223372036854775808;
        uint index = 63;
        while ((bit & mask) == 0)
        {
            index -= 1;
            bit >>= 1;
            if (bit == 0)
            {
                // Reached only when all 64 positions were tested without a hit, meaning the mask
                // was zero. The result 64 lies outside 0 through 63, so it cannot be confused with
                // a real index.
                return 64;
            }
        }
        return index;
    }

    internal static unsafe _ctl_display_properties_t GetDisplayProperties(ZALSAREL.Wrappers.ZENVONOR.ZenvonorDisplay display)
    {
        // Forwards to the overload that takes an explicit handle, using the display's
        // NativeHandle.
        return GetDisplayProperties(display, display.NativeHandle);
    }

    internal static ValueTuple<string, object> MakeLowLatencySetting(string name, _ctl_display_setting_low_latency_t value)
    {
        // Boxes the enum as its underlying int, so the logged field carries the number rather than
        // the member name. Example: a member whose value is 2 becomes the pair (name, 2).
        ValueTuple<string, object> setting = new ValueTuple<string, object>(name, (object)(int)value);
        return setting;
    }

    internal static ValueTuple<string, object> MakeSourceTmSetting(string name, _ctl_display_setting_sourcetm_t value)
    {
        // Same int boxing as MakeLowLatencySetting, applied to this enum.
        ValueTuple<string, object> setting = new ValueTuple<string, object>(name, (object)(int)value);
        return setting;
    }

    internal static ValueTuple<string, object> MakeContentTypeSetting(string name, _ctl_display_setting_content_type_t value)
    {
        // Same int boxing, for the content-type enum.
        ValueTuple<string, object> setting = new ValueTuple<string, object>(name, (object)(int)value);
        return setting;
    }

    internal static ValueTuple<string, object> MakeQuantRangeSetting(string name, _ctl_display_setting_quantization_range_t value)
    {
        // Same int boxing, for the quantization-range enum. ToQuantRangeSetting produces values of
        // this type.
        ValueTuple<string, object> setting = new ValueTuple<string, object>(name, (object)(int)value);
        return setting;
    }

    internal static ValueTuple<string, object> MakePictureArFlagSetting(string name, _ctl_display_setting_picture_ar_flag_t value)
    {
        // Same int boxing, for the picture aspect-ratio flag enum.
        ValueTuple<string, object> setting = new ValueTuple<string, object>(name, (object)(int)value);
        return setting;
    }

    internal static ValueTuple<string, object> MakeAudioSetting(string name, _ctl_display_setting_audio_t value)
    {
        // Same int boxing, for the audio setting enum.
        ValueTuple<string, object> setting = new ValueTuple<string, object>(name, (object)(int)value);
        return setting;
    }

    internal static void CheckResultWithHandleAndTwoSettings(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, ValueTuple<string, object> setting1, ValueTuple<string, object> setting2)
    {
        // Formats the handle as uppercase hex with no prefix. Example: handle 6699 becomes "1A2B".
        ValueTuple<string, object> handleField = new ValueTuple<string, object>("handle", string.Format("{0:X}", (object)handle.ToInt64()));
        // The result is cast to int and widened through IntPtr, so negative codes are
        // sign-extended. Example: -1 is logged as FFFFFFFFFFFFFFFF.
        ValueTuple<string, object> resultField = new ValueTuple<string, object>("result", string.Format("{0:X}", (object)new IntPtr((int)result).ToInt64()));
        // Logging comes before the check, so failed calls are recorded with the same fields as
        // successful ones.
        LogInfoWithFourFields(logger, message, resultField, handleField, setting1, setting2);
        // A call succeeds when the result, read as unsigned, lies in 0 through 0xFFFF. Example:
        // 0x10 passes and 0x40000001 fails. Any negative int fails, because it turns into a large
        // unsigned value.
        bool succeeded = (uint)(int)result <= 65535u;
        if (!succeeded)
        {
            // The error text is logged only when a logger is present. The exception is thrown
            // either way, so the caller cannot carry on after a failure.
            if (logger != null)
            {
                LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
            }
            throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
        }
    }

    /// <summary>
    /// Follows the same log-then-check steps as CheckResultWithHandleAndTwoSettings. The ten
    /// settings plus the result and handle fields fill the twelve slots that LogInfoWithSettings
    /// takes.
    /// </summary>
    internal static void CheckResultWithHandleAndTwelveSettings(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, ValueTuple<string, object> setting1, ValueTuple<string, object> setting2, ValueTuple<string, object> setting3, ValueTuple<string, object> setting4, ValueTuple<string, object> setting5, ValueTuple<string, object> setting6, ValueTuple<string, object> setting7, ValueTuple<string, object> setting8, ValueTuple<string, object> setting9, ValueTuple<string, object> setting10)
    {
        ValueTuple<string, object> handleField = new ValueTuple<string, object>("handle", string.Format("{0:X}", (object)handle.ToInt64()));
        ValueTuple<string, object> resultField = new ValueTuple<string, object>("result", string.Format("{0:X}", (object)new IntPtr((int)result).ToInt64()));
        LogInfoWithSettings(logger, message, resultField, handleField, setting1, setting2, setting3, setting4, setting5, setting6, setting7, setting8, setting9, setting10);
        // Uses the same 16-bit success threshold as the other CheckResult helpers.
        bool succeeded = (uint)(int)result <= 65535u;
        if (!succeeded)
        {
            if (logger != null)
            {
                LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
            }
            throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
        }
    }

    internal static unsafe SizedBlob73* MoveAssignAwcOwner(SizedBlob73* target, SizedBlob107* _Right)
    {
        // Moves ownership: reads the pointer in _Right, zeroes _Right, then writes the pointer
        // into target. Because the read comes first, a call where target and _Right share one
        // address still ends with the pointer in place. Whatever target held before is overwritten
        // without being returned.
        DisplayOwnedItemA* value = *(DisplayOwnedItemA**)_Right;
        *(long*)_Right = 0L;
        *(DisplayOwnedItemA**)target = value;
        return target;
    }

    internal static unsafe SizedBlob73* MoveAssignAwbOwner(SizedBlob73* target, SizedBlob108* _Right)
    {
        // Same read, zero, then write move as MoveAssignAwcOwner, for B display items.
        DisplayOwnedItemB* value = *(DisplayOwnedItemB**)_Right;
        *(long*)_Right = 0L;
        *(DisplayOwnedItemB**)target = value;
        return target;
    }

    internal static void LogInfoWithSettings(ZALSAREL.Logging.ILogger logger, string message, ValueTuple<string, object> field1, ValueTuple<string, object> field2, ValueTuple<string, object> field3, ValueTuple<string, object> field4, ValueTuple<string, object> field5, ValueTuple<string, object> field6, ValueTuple<string, object> field7, ValueTuple<string, object> field8, ValueTuple<string, object> field9, ValueTuple<string, object> field10, ValueTuple<string, object> field11, ValueTuple<string, object> field12)
    {
        // Packs the twelve fields into an array in argument order and logs them at Info level. The
        // logger must be non-null, because Log is called on it directly.
        ValueTuple<string, object>[] mems = new ValueTuple<string, object>[12];
        mems[0] = field1;
        mems[1] = field2;
        mems[2] = field3;
        mems[3] = field4;
        mems[4] = field5;
        mems[5] = field6;
        mems[6] = field7;
        mems[7] = field8;
        mems[8] = field9;
        mems[9] = field10;
        mems[10] = field11;
        mems[11] = field12;
        logger.Log(ZALSAREL.Logging.LogLevel.Info, message, mems);
    }

    internal static unsafe _ctl_display_properties_t** IdentityDisplayPropertiesRef(_ctl_display_properties_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob107* StoreAwcPointer(SizedBlob107* target, DisplayOwnedItemA* _Ptr)
    {
        *(DisplayOwnedItemA**)target = _Ptr;
        return target;
    }

    internal static unsafe DisplayPairBaseA* IdentityAwdRef(DisplayPairBaseA* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CompressedPair* ConstructAwdFromAwc(CompressedPair* target, _One_then_variadic_args_t tag, DisplayPairBaseA* _Val1, DisplayOwnedItemA** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe _ctl_display_settings_t** IdentityDisplaySettingsRef(_ctl_display_settings_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob108* StoreAwbPointer(SizedBlob108* target, DisplayOwnedItemB* _Ptr)
    {
        *(DisplayOwnedItemB**)target = _Ptr;
        return target;
    }

    internal static unsafe DisplayPairBaseB* IdentityAweRef(DisplayPairBaseB* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CompressedPair* ConstructAweFromAwb(CompressedPair* target, _One_then_variadic_args_t tag, DisplayPairBaseB* _Val1, DisplayOwnedItemB** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe DisplayPairBaseB* CastAwfToAwe(DisplayPairB* target)
    {
        // Zero-offset view of the pair as its base.
        return (DisplayPairBaseB*)target;
    }

    internal static unsafe DisplayOwnedItemB* TakeAwbOwnership(SizedBlob108* target)
    {
        // Takes the B item out of the slot and leaves zero behind, so the slot no longer refers to
        // the item.
        DisplayOwnedItemB* value = *(DisplayOwnedItemB**)target;
        *(long*)target = 0L;
        return value;
    }

    internal static unsafe DisplayPairBaseB* CastAwaToAwe(SizedBlob108* target)
    {
        return (DisplayPairBaseB*)target;
    }

    internal static unsafe DisplayPairBaseA* CastAwgToAwd(DisplayPairA* target)
    {
        return (DisplayPairBaseA*)target;
    }

    internal static unsafe DisplayOwnedItemA* TakeAwcOwnership(SizedBlob107* target)
    {
        // Takes the A item out of the slot and leaves zero behind, following the same
        // read-before-zero order as TakeAwbOwnership.
        DisplayOwnedItemA* value = *(DisplayOwnedItemA**)target;
        *(long*)target = 0L;
        return value;
    }

    internal static unsafe DisplayPairBaseA* CastAvzToAwd(SizedBlob107* target)
    {
        return (DisplayPairBaseA*)target;
    }

    internal static unsafe AllocatorRef2* ReturnSelfForAwd(AllocatorRef2* target, DisplayPairBaseA* other)
    {
        // Returns target unchanged; other is ignored.
        return target;
    }

    internal static unsafe AllocatorRef2* ReturnSelfForAwe(AllocatorRef2* target, DisplayPairBaseB* other)
    {
        return target;
    }

    internal static unsafe DisplayPairA* ConstructAwgFromAwc(DisplayPairA* target, _Zero_then_variadic_args_t tag, DisplayOwnedItemA** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe DisplayOwnedItemA** IdentityAwcRef(DisplayOwnedItemA** _Arg)
    {
        return _Arg;
    }

    internal static unsafe DisplayPairB* ConstructAwfFromAwb(DisplayPairB* target, _Zero_then_variadic_args_t tag, DisplayOwnedItemB** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe DisplayOwnedItemB** IdentityAwbRef(DisplayOwnedItemB** _Arg)
    {
        return _Arg;
    }

    internal static unsafe _ctl_display_settings_t** CastToDisplaySettingsPointer(DisplaySettingsTuple* _Tuple)
    {
        // Zero-offset reinterpretation: the tuple's first eight bytes are treated as the settings
        // pointer slot.
        return (_ctl_display_settings_t**)_Tuple;
    }

    internal static unsafe _ctl_display_properties_t** CastToDisplayPropertiesPointer(DisplayPropertiesTuple* _Tuple)
    {
        return (_ctl_display_properties_t**)_Tuple;
    }

    internal static unsafe DisplayOwnedItemB* ExchangeAwbPointer(DisplayOwnedItemB** _Val, void** _New_val)
    {
        // Swap-and-return for B display items: the caller receives the previous pointer, and the
        // slot takes the value stored at _New_val.
        DisplayOwnedItemB* old = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return old;
    }

    internal static unsafe DisplayOwnedItemA* ExchangeAwcPointer(DisplayOwnedItemA** _Val, void** _New_val)
    {
        // Same swap for A display items.
        DisplayOwnedItemA* old = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return old;
    }

    internal static unsafe DisplayOwnedItemA** IdentityAwcPointerRef(DisplayOwnedItemA** _Arg)
    {
        return _Arg;
    }

    internal static unsafe DisplayOwnedItemB** IdentityAwbPointerRef(DisplayOwnedItemB** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob3* InitDisplaySettingsHandle(SizedBlob3* target, _Exact_args_t tag, _ctl_display_settings_t** _This_arg)
    {
        *(long*)target = *(long*)_This_arg;
        return target;
    }

    internal static unsafe SizedBlob2* InitDisplayPropertiesHandle(SizedBlob2* target, _Exact_args_t tag, _ctl_display_properties_t** _This_arg)
    {
        *(long*)target = *(long*)_This_arg;
        return target;
    }

    internal static unsafe DisplaySettingsRef* AssignDisplaySettingsRef(DisplaySettingsRef* target, _ctl_display_settings_t** _Arg)
    {
        *(long*)target = *(long*)_Arg;
        return target;
    }

    internal static unsafe DisplayPropertiesRef* AssignDisplayPropertiesRef(DisplayPropertiesRef* target, _ctl_display_properties_t** _Arg)
    {
        *(long*)target = *(long*)_Arg;
        return target;
    }

    internal static ValueTuple<string, object> MakeSyncProfileSetting(string name, _ctl_intel_arc_sync_profile_t value)
    {
        // Int boxing for the sync profile enum, following the same pattern as the display-setting
        // helpers.
        ValueTuple<string, object> setting = new ValueTuple<string, object>(name, (object)(int)value);
        return setting;
    }

    internal static ValueTuple<string, object> MakeFloatSetting(string name, float value)
    {
        // The float is boxed as a float and not converted to int, unlike the enum helpers, so
        // fractional values survive into the log.
        ValueTuple<string, object> setting = new ValueTuple<string, object>(name, (object)value);
        return setting;
    }

    internal static void CheckResultWithHandleAndSetting(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, ValueTuple<string, object> setting)
    {
        // Same handle and result formatting as the other CheckResult helpers. There is one
        // setting, so three fields go to LogWithThreeFields.
        ValueTuple<string, object> handleField = new ValueTuple<string, object>("handle", string.Format("{0:X}", (object)handle.ToInt64()));
        ValueTuple<string, object> resultField = new ValueTuple<string, object>("result", string.Format("{0:X}", (object)new IntPtr((int)result).ToInt64()));
        LogWithThreeFields(logger, message, resultField, handleField, setting);
        // A result above 0xFFFF when read as unsigned counts as failure and leads to the throw
        // below.
        bool succeeded = (uint)(int)result <= 65535u;
        if (!succeeded)
        {
            if (logger != null)
            {
                LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
            }
            throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
        }
    }

    internal static unsafe SizedBlob73* MoveAssignAwyOwner(SizedBlob73* target, SizedBlob110* _Right)
    {
        // Ownership move for sync items: read, zero the source, then write the target, so a move
        // within one slot keeps the pointer.
        SyncOwnedItemA* value = *(SyncOwnedItemA**)_Right;
        *(long*)_Right = 0L;
        *(SyncOwnedItemA**)target = value;
        return target;
    }

    internal static unsafe SizedBlob73* MoveAssignAwxOwner(SizedBlob73* target, SizedBlob111* _Right)
    {
        // Same move for the second sync item kind; target's previous content is overwritten
        // without being returned.
        SyncOwnedItemB* value = *(SyncOwnedItemB**)_Right;
        *(long*)_Right = 0L;
        *(SyncOwnedItemB**)target = value;
        return target;
    }

    internal static unsafe _ctl_intel_arc_sync_monitor_params_t** IdentitySyncMonitorParamsRef(_ctl_intel_arc_sync_monitor_params_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob110* StoreAwyPointer(SizedBlob110* target, SyncOwnedItemA* _Ptr)
    {
        *(SyncOwnedItemA**)target = _Ptr;
        return target;
    }

    internal static unsafe SyncPairBaseA* IdentityAwzRef(SyncPairBaseA* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CompressedPair* ConstructAwzFromAwy(CompressedPair* target, _One_then_variadic_args_t tag, SyncPairBaseA* _Val1, SyncOwnedItemA** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe _ctl_intel_arc_sync_profile_params_t** IdentitySyncProfileParamsRef(_ctl_intel_arc_sync_profile_params_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob111* StoreAwxPointer(SizedBlob111* target, SyncOwnedItemB* _Ptr)
    {
        *(SyncOwnedItemB**)target = _Ptr;
        return target;
    }

    internal static unsafe SyncPairBaseB* IdentityAxaRef(SyncPairBaseB* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CompressedPair* ConstructAxaFromAwx(CompressedPair* target, _One_then_variadic_args_t tag, SyncPairBaseB* _Val1, SyncOwnedItemB** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe SyncPairBaseB* CastAxbToAxa(SyncPairB* target)
    {
        return (SyncPairBaseB*)target;
    }

    internal static unsafe SyncOwnedItemB* TakeAwxOwnership(SizedBlob111* target)
    {
        // Takes the sync B item out of the slot and leaves zero, so the caller holds the only copy
        // of the pointer.
        SyncOwnedItemB* value = *(SyncOwnedItemB**)target;
        *(long*)target = 0L;
        return value;
    }

    internal static unsafe SyncPairBaseB* CastAwwToAxa(SizedBlob111* target)
    {
        return (SyncPairBaseB*)target;
    }

    internal static unsafe SyncPairBaseA* CastAxcToAwz(SyncPairA* target)
    {
        return (SyncPairBaseA*)target;
    }

    internal static unsafe SyncOwnedItemA* TakeAwyOwnership(SizedBlob110* target)
    {
        // Takes the sync A item out of the slot the same way.
        SyncOwnedItemA* value = *(SyncOwnedItemA**)target;
        *(long*)target = 0L;
        return value;
    }

    internal static unsafe SyncPairBaseA* CastAwvToAwz(SizedBlob110* target)
    {
        return (SyncPairBaseA*)target;
    }

    internal static unsafe AllocatorRef2* ReturnSelfForAwz(AllocatorRef2* target, SyncPairBaseA* other)
    {
        return target;
    }

    internal static unsafe AllocatorRef2* ReturnSelfForAxa(AllocatorRef2* target, SyncPairBaseB* other)
    {
        return target;
    }

    internal static unsafe SyncPairA* ConstructAxcFromAwy(SyncPairA* target, _Zero_then_variadic_args_t tag, SyncOwnedItemA** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe SyncOwnedItemA** IdentityAwyRef(SyncOwnedItemA** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SyncPairB* ConstructAxbFromAwx(SyncPairB* target, _Zero_then_variadic_args_t tag, SyncOwnedItemB** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe SyncOwnedItemB** IdentityAwxRef(SyncOwnedItemB** _Arg)
    {
        return _Arg;
    }

    internal static unsafe _ctl_intel_arc_sync_profile_params_t** CastToSyncProfileParamsPointer(SyncProfileTuple* _Tuple)
    {
        // The tuple's first eight bytes are read as the profile-parameters pointer slot; no offset
        // is applied.
        return (_ctl_intel_arc_sync_profile_params_t**)_Tuple;
    }

    internal static unsafe _ctl_intel_arc_sync_monitor_params_t** CastToSyncMonitorParamsPointer(SyncMonitorTuple* _Tuple)
    {
        // Same zero-offset reinterpretation, for the monitor-parameters slot.
        return (_ctl_intel_arc_sync_monitor_params_t**)_Tuple;
    }

    internal static unsafe SyncOwnedItemB* ExchangeAwxPointer(SyncOwnedItemB** _Val, void** _New_val)
    {
        // Returns the old sync B pointer after replacing it with the value at _New_val; _New_val
        // is unchanged.
        SyncOwnedItemB* old = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return old;
    }

    internal static unsafe SyncOwnedItemA* ExchangeAwyPointer(SyncOwnedItemA** _Val, void** _New_val)
    {
        // Same exchange for sync A items.
        SyncOwnedItemA* old = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return old;
    }

    internal static unsafe SyncOwnedItemA** IdentityAwyPointerRef(SyncOwnedItemA** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SyncOwnedItemB** IdentityAwxPointerRef(SyncOwnedItemB** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob19* InitSyncProfileHandle(SizedBlob19* target, _Exact_args_t tag, _ctl_intel_arc_sync_profile_params_t** _This_arg)
    {
        *(long*)target = *(long*)_This_arg;
        return target;
    }

    internal static unsafe SizedBlob18* InitSyncMonitorHandle(SizedBlob18* target, _Exact_args_t tag, _ctl_intel_arc_sync_monitor_params_t** _This_arg)
    {
        *(long*)target = *(long*)_This_arg;
        return target;
    }

    internal static unsafe SyncProfileRef* AssignSyncProfileRef(SyncProfileRef* target, _ctl_intel_arc_sync_profile_params_t** _Arg)
    {
        *(long*)target = *(long*)_Arg;
        return target;
    }

    internal static unsafe SyncMonitorRef* AssignSyncMonitorRef(SyncMonitorRef* target, _ctl_intel_arc_sync_monitor_params_t** _Arg)
    {
        *(long*)target = *(long*)_Arg;
        return target;
    }

    internal static ValueTuple<string, object> MakeMemTypeSetting(string name, _ctl_mem_type_t value)
    {
        // Int boxing for the memory-type enum.
        ValueTuple<string, object> setting = new ValueTuple<string, object>(name, (object)(int)value);
        return setting;
    }

    internal static ValueTuple<string, object> MakeMemLocSetting(string name, _ctl_mem_loc_t value)
    {
        // Int boxing for the memory-location enum.
        ValueTuple<string, object> setting = new ValueTuple<string, object>(name, (object)(int)value);
        return setting;
    }

    internal static void CheckResultWithHandleAndPair(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, ValueTuple<string, object> setting1, ValueTuple<string, object> setting2)
    {
        // Same body as CheckResultWithHandleAndTwoSettings: the call is logged first, then any
        // result above 0xFFFF throws after logging the error when a logger is present.
        ValueTuple<string, object> handleField = new ValueTuple<string, object>("handle", string.Format("{0:X}", (object)handle.ToInt64()));
        ValueTuple<string, object> resultField = new ValueTuple<string, object>("result", string.Format("{0:X}", (object)new IntPtr((int)result).ToInt64()));
        LogInfoWithFourFields(logger, message, resultField, handleField, setting1, setting2);
        bool succeeded = (uint)(int)result <= 65535u;
        if (!succeeded)
        {
            if (logger != null)
            {
                LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
            }
            throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
        }
    }

    /// <summary>
    /// This variant never throws and logs nothing at error level. It returns true for success, so
    /// the caller decides how to handle a failure. The MarshalAs attribute makes the bool cross a
    /// native boundary as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryCheckResultWithHandle(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, ValueTuple<string, object> setting)
    {
        ValueTuple<string, object> handleField = new ValueTuple<string, object>("handle", string.Format("{0:X}", (object)handle.ToInt64()));
        ValueTuple<string, object> resultField = new ValueTuple<string, object>("result", string.Format("{0:X}", (object)new IntPtr((int)result).ToInt64()));
        LogWithThreeFields(logger, message, resultField, handleField, setting);
        // Uses the same 16-bit threshold as the throwing helpers: 0xFFFF returns true and 0x10000
        // returns false.
        return (uint)(int)result <= 65535u;
    }

    internal static unsafe SizedBlob73* MoveAssignAxoOwner(SizedBlob73* target, SizedBlob129* _Right)
    {
        // Ownership move for the first memory item kind: read, zero the source, then write the
        // target.
        MemOwnedItemA* value = *(MemOwnedItemA**)_Right;
        *(long*)_Right = 0L;
        *(MemOwnedItemA**)target = value;
        return target;
    }

    internal static unsafe SizedBlob73* MoveAssignAxnOwner(SizedBlob73* target, SizedBlob128* _Right)
    {
        MemOwnedItemB* value = *(MemOwnedItemB**)_Right;
        *(long*)_Right = 0L;
        *(MemOwnedItemB**)target = value;
        return target;
    }

    internal static unsafe SizedBlob73* MoveAssignAxmOwner(SizedBlob73* target, SizedBlob130* _Right)
    {
        // Same move for the third memory item kind; it follows the same order, so aliasing target
        // and source still keeps the pointer.
        MemOwnedItemC* value = *(MemOwnedItemC**)_Right;
        *(long*)_Right = 0L;
        *(MemOwnedItemC**)target = value;
        return target;
    }

    internal static unsafe _ctl_mem_handle_t** IdentityMemHandleRef(_ctl_mem_handle_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe _ctl_mem_properties_t** IdentityMemPropertiesRef(_ctl_mem_properties_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob129* StoreAxoPointer(SizedBlob129* target, MemOwnedItemA* _Ptr)
    {
        *(MemOwnedItemA**)target = _Ptr;
        return target;
    }

    internal static unsafe MemPairBaseA* IdentityAxpRef(MemPairBaseA* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CompressedPair* ConstructAxpFromAxo(CompressedPair* target, _One_then_variadic_args_t tag, MemPairBaseA* _Val1, MemOwnedItemA** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe _ctl_mem_bandwidth_t** IdentityMemBandwidthRef(_ctl_mem_bandwidth_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob128* StoreAxnPointer(SizedBlob128* target, MemOwnedItemB* _Ptr)
    {
        *(MemOwnedItemB**)target = _Ptr;
        return target;
    }

    internal static unsafe MemPairBaseB* IdentityAxqRef(MemPairBaseB* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CompressedPair* ConstructAxqFromAxn(CompressedPair* target, _One_then_variadic_args_t tag, MemPairBaseB* _Val1, MemOwnedItemB** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe _ctl_mem_state_t** IdentityMemStateRef(_ctl_mem_state_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob130* StoreAxmPointer(SizedBlob130* target, MemOwnedItemC* _Ptr)
    {
        *(MemOwnedItemC**)target = _Ptr;
        return target;
    }

    internal static unsafe MemPairBaseC* IdentityAxrRef(MemPairBaseC* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CompressedPair* ConstructAxrFromAxm(CompressedPair* target, _One_then_variadic_args_t tag, MemPairBaseC* _Val1, MemOwnedItemC** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe MemPairBaseC* CastAxsToAxr(MemPairC* target)
    {
        return (MemPairBaseC*)target;
    }

    internal static unsafe MemOwnedItemC* TakeAxmOwnership(SizedBlob130* target)
    {
        // Takes the third-kind memory item out of its slot and leaves zero behind.
        MemOwnedItemC* value = *(MemOwnedItemC**)target;
        *(long*)target = 0L;
        return value;
    }

    internal static unsafe MemPairBaseC* CastAxlToAxr(SizedBlob130* target)
    {
        return (MemPairBaseC*)target;
    }

    internal static unsafe MemPairBaseB* CastAxtToAxq(MemPairB* target)
    {
        return (MemPairBaseB*)target;
    }

    internal static unsafe MemOwnedItemB* TakeAxnOwnership(SizedBlob128* target)
    {
        // Takes the second-kind memory item out the same way.
        MemOwnedItemB* value = *(MemOwnedItemB**)target;
        *(long*)target = 0L;
        return value;
    }

    internal static unsafe MemPairBaseB* CastAxkToAxq(SizedBlob128* target)
    {
        return (MemPairBaseB*)target;
    }

    internal static unsafe MemPairBaseA* CastAxuToAxp(MemPairA* target)
    {
        return (MemPairBaseA*)target;
    }

    internal static unsafe MemOwnedItemA* TakeAxoOwnership(SizedBlob129* target)
    {
        // Takes the first-kind memory item out; the read happens before the slot is zeroed, so the
        // value is returned intact.
        MemOwnedItemA* value = *(MemOwnedItemA**)target;
        *(long*)target = 0L;
        return value;
    }

    internal static unsafe MemPairBaseA* CastAxjToAxp(SizedBlob129* target)
    {
        return (MemPairBaseA*)target;
    }

    internal static unsafe AllocatorRef2* ReturnSelfForAxp(AllocatorRef2* target, MemPairBaseA* other)
    {
        // Returns target; other is never read.
        return target;
    }

    internal static unsafe AllocatorRef2* ReturnSelfForAxq(AllocatorRef2* target, MemPairBaseB* other)
    {
        return target;
    }

    internal static unsafe AllocatorRef2* ReturnSelfForAxr(AllocatorRef2* target, MemPairBaseC* other)
    {
        return target;
    }

    internal static unsafe MemPairA* ConstructAxuFromAxo(MemPairA* target, _Zero_then_variadic_args_t tag, MemOwnedItemA** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe MemOwnedItemA** IdentityAxoRef(MemOwnedItemA** _Arg)
    {
        return _Arg;
    }

    internal static unsafe MemPairB* ConstructAxtFromAxn(MemPairB* target, _Zero_then_variadic_args_t tag, MemOwnedItemB** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe MemOwnedItemB** IdentityAxnRef(MemOwnedItemB** _Arg)
    {
        return _Arg;
    }

    internal static unsafe MemPairC* ConstructAxsFromAxm(MemPairC* target, _Zero_then_variadic_args_t tag, MemOwnedItemC** source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe MemOwnedItemC** IdentityAxmRef(MemOwnedItemC** _Arg)
    {
        return _Arg;
    }

    internal static unsafe _ctl_mem_state_t** CastToMemStatePointer(SizedBlob32* _Tuple)
    {
        // Zero-offset reinterpretation of the blob as the memory-state pointer slot.
        return (_ctl_mem_state_t**)_Tuple;
    }

    internal static unsafe _ctl_mem_bandwidth_t** CastToMemBandwidthPointer(SizedBlob30* _Tuple)
    {
        // Zero-offset reinterpretation of the blob as the bandwidth pointer slot.
        return (_ctl_mem_bandwidth_t**)_Tuple;
    }

    internal static unsafe _ctl_mem_properties_t** CastToMemPropertiesPointer(SizedBlob31* _Tuple)
    {
        // Zero-offset reinterpretation of the blob as the memory-properties pointer slot.
        return (_ctl_mem_properties_t**)_Tuple;
    }

    internal static unsafe MemOwnedItemC* ExchangeAxmPointer(MemOwnedItemC** _Val, void** _New_val)
    {
        // Swap-and-return for the third memory item kind: the old pointer is returned and the slot
        // takes the value at _New_val.
        MemOwnedItemC* old = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return old;
    }

    internal static unsafe MemOwnedItemB* ExchangeAxnPointer(MemOwnedItemB** _Val, void** _New_val)
    {
        // Same swap for the second kind.
        MemOwnedItemB* old = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return old;
    }

    internal static unsafe MemOwnedItemA* ExchangeAxoPointer(MemOwnedItemA** _Val, void** _New_val)
    {
        // Same swap for the first kind.
        MemOwnedItemA* old = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return old;
    }

    internal static unsafe MemOwnedItemA** IdentityAxoPointerRef(MemOwnedItemA** _Arg)
    {
        return _Arg;
    }

    internal static unsafe MemOwnedItemB** IdentityAxnPointerRef(MemOwnedItemB** _Arg)
    {
        return _Arg;
    }

    internal static unsafe MemOwnedItemC** IdentityAxmPointerRef(MemOwnedItemC** _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob34* InitMemStateHandle(SizedBlob34* target, _Exact_args_t tag, _ctl_mem_state_t** _This_arg)
    {
        *(long*)target = *(long*)_This_arg;
        return target;
    }

    internal static unsafe MemHandleRef* AssignMemHandleRef(MemHandleRef* target, _ctl_mem_handle_t** _Arg)
    {
        *(long*)target = *(long*)_Arg;
        return target;
    }

    internal static unsafe SizedBlob28* InitMemBandwidthHandle(SizedBlob28* target, _Exact_args_t tag, _ctl_mem_bandwidth_t** _This_arg)
    {
        *(long*)target = *(long*)_This_arg;
        return target;
    }

    internal static unsafe SizedBlob33* InitMemPropertiesHandle(SizedBlob33* target, _Exact_args_t tag, _ctl_mem_properties_t** _This_arg)
    {
        *(long*)target = *(long*)_This_arg;
        return target;
    }

    internal static unsafe MemStateRef* AssignMemStateRef(MemStateRef* target, _ctl_mem_state_t** _Arg)
    {
        *(long*)target = *(long*)_Arg;
        return target;
    }

    internal static unsafe MemBandwidthRef* AssignMemBandwidthRef(MemBandwidthRef* target, _ctl_mem_bandwidth_t** _Arg)
    {
        *(long*)target = *(long*)_Arg;
        return target;
    }

    internal static unsafe MemPropertiesRef* AssignMemPropertiesRef(MemPropertiesRef* target, _ctl_mem_properties_t** _Arg)
    {
        *(long*)target = *(long*)_Arg;
        return target;
    }

    internal static UIQuantRangeMode ToUiQuantRangeMode(_ctl_display_setting_quantization_range_t quantRangeMode)
    {
        // Maps the native quantization range to the UI mode, one case per known member.
        switch (quantRangeMode)
        {
            case _ctl_display_setting_quantization_range_t.DEFAULT: return UIQuantRangeMode.Default;
            case _ctl_display_setting_quantization_range_t.LIMITED_RANGE_RGB: return UIQuantRangeMode.Limited;
            case _ctl_display_setting_quantization_range_t.FULL_RANGE_RGB: return UIQuantRangeMode.Full;
            // Any native value other than the three listed falls back to Default. Mapping such a
            // value to UI and back therefore yields DEFAULT rather than the original number.
            default: return UIQuantRangeMode.Default;
        }
    }

    internal static _ctl_display_setting_quantization_range_t ToQuantRangeSetting(DisplayConstants.UIQuantRangeMode quantRangeMode)
    {
        // Inverse of ToUiQuantRangeMode for the three UI modes.
        switch (quantRangeMode)
        {
            case UIQuantRangeMode.Default: return _ctl_display_setting_quantization_range_t.DEFAULT;
            case UIQuantRangeMode.Limited: return _ctl_display_setting_quantization_range_t.LIMITED_RANGE_RGB;
            case UIQuantRangeMode.Full: return _ctl_display_setting_quantization_range_t.FULL_RANGE_RGB;
            // A UI value outside the three named modes, such as an int cast to the enum, maps to
            // DEFAULT.
            default: return _ctl_display_setting_quantization_range_t.DEFAULT;
        }
    }

    internal static unsafe char* DereferenceCharPointer(char** _It)
    {
        // Reads the char pointer stored at _It. _It must point at a readable pointer slot.
        return *_It;
    }

    internal static unsafe byte* DereferenceBytePointer(ByteBuffer* buffer)
    {
        // Reads the buffer's first pointer-sized field as a byte pointer; the buffer itself is not
        // modified.
        return *(byte**)buffer;
    }

    internal static unsafe ByteAllocator* IdentityQdRef(ByteAllocator* _Arg)
    {
        // Returns the argument unchanged.
        return _Arg;
    }
}
