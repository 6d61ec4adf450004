/*
 * Converts display scaling modes and UI color slider values into the driver library's encodings,
 * logs driver call results and throws ZenvonorException on error codes, and supplies the pointer,
 * buffer and allocation helpers behind native holders of scaling caps, scaling settings,
 * wire-format configs and pixel-transform pipe configs. Each log-and-throw helper formats the
 * handle and result as hex and passes them, with the caller's details, to a logging helper. It
 * then throws when the result, read as unsigned, exceeds 65535. The pointer helpers treat every
 * holder, pair, allocator base and tuple as keeping its pointer in its first pointer-sized field,
 * so moves, releases, exchanges and casts all read and write that slot. Block and double buffers
 * use strides of 144 and 8 bytes, with count caps that keep byte sizes inside 64 bits.
 */
using System;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers;
using ZALSAREL.Wrappers.ZENVONOR;
using Platform.Memory;
using Std.Native;

partial class NativeModule
{
    /// <summary>
    /// Packs the twelve name/value pairs into an array in argument order, so detail1 sits at index
    /// 0 and detail12 at index 11, and logs them with the message in a single call. Unlike the
    /// result helpers below, it takes no result code and never throws.
    /// </summary>
    internal static void LogTwelveDetails(
        ILogger logger,
        string message,
        (string, object) detail1,
        (string, object) detail2,
        (string, object) detail3,
        (string, object) detail4,
        (string, object) detail5,
        (string, object) detail6,
        (string, object) detail7,
        (string, object) detail8,
        (string, object) detail9,
        (string, object) detail10,
        (string, object) detail11,
        (string, object) detail12)
    {
        (string, object)[] details = new (string, object)[12];
        details[0] = detail1;
        details[1] = detail2;
        details[2] = detail3;
        details[3] = detail4;
        details[4] = detail5;
        details[5] = detail6;
        details[6] = detail7;
        details[7] = detail8;
        details[8] = detail9;
        details[9] = detail10;
        details[10] = detail11;
        details[11] = detail12;
        // The level is fixed at Error, so callers cannot log these details at any other level
        // through this helper.
        logger.Log(LogLevel.Error, message, details);
    }

    /// <summary>
    /// Logs a driver call result with the handle and four extra details, and throws ZenvonorException
    /// if the result is an error code.
    /// </summary>
    internal static void LogResultWithHandleAndThrow(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) detail1, (string, object) detail2, (string, object) detail3, (string, object) detail4)
    {
        (string, object) handleEntry = ("handle", $"{handle.ToInt64():X}");
        (string, object) resultEntry = ("result", $"{new IntPtr((int)result).ToInt64():X}");
        // The result is cast through int before formatting, so a code with its top bit set, such
        // as 0x80000001, prints sign-extended as FFFFFFFF80000001, while 0x40000001 prints as
        // 40000001. The entries are passed as result, then handle, then the four caller details.
        LogWithSixFields(logger, message, resultEntry, handleEntry, detail1, detail2, detail3, detail4);
        // Comparing as uint splits the codes: 0 through 65535 are logged and the method returns
        // normally. Anything larger, including every code that is negative as an int, is treated
        // as a failure. For example, 0x0000FFFF returns, while 0x40000001 throws.
        if ((uint)result > 65535u)
        {
            // The error-level log is skipped when no logger is given, but the exception below is
            // thrown either way, so callers must catch ZenvonorException to carry on after a
            // failing result.
            if (logger != null)
                LogError(logger, ZenvonorException.createMessage(result, message));
            throw new ZenvonorException(result, message);
        }
    }

    /// <summary>
    /// Same log-then-check sequence as LogResultWithHandleAndThrow, but with two caller details
    /// sent through LogInfoWithFourFields. A result above 65535 throws after the optional error
    /// log.
    /// </summary>
    internal static void LogResultPairAndThrow(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) detail1, (string, object) detail2)
    {
        (string, object) handleEntry = ("handle", $"{handle.ToInt64():X}");
        (string, object) resultEntry = ("result", $"{new IntPtr((int)result).ToInt64():X}");
        LogInfoWithFourFields(logger, message, resultEntry, handleEntry, detail1, detail2);
        if ((uint)result > 65535u)
        {
            if (logger != null)
                LogError(logger, ZenvonorException.createMessage(result, message));
            throw new ZenvonorException(result, message);
        }
    }

    /// <summary>
    /// Moves ownership of the pointer in source's first slot into target. It reads the pointer,
    /// nulls the source slot, then writes the target slot, so a later release of source finds null
    /// rather than a second copy. Whatever target held before is overwritten without being
    /// released.
    /// </summary>
    internal static unsafe SizedBlob73* MovePointerIntoTarget(SizedBlob73* target, SizedBlob109* source)
    {
        RawPointer* pointer = *(RawPointer**)source;
        *(RawPointer**)source = null;
        *(RawPointer**)target = pointer;
        return target;
    }

    /// <summary>
    /// Identity step: returns the same address it was given, with no read or write through it.
    /// </summary>
    internal static unsafe _ctl_get_set_wire_format_config_t** PassThroughWireFormatConfigPtr(_ctl_get_set_wire_format_config_t** argument)
    {
        return argument;
    }

    /// <summary>
    /// Stores pointer in the holder's first slot without reading or releasing the previous value,
    /// then returns the holder so calls can be chained.
    /// </summary>
    internal static unsafe SizedBlob109* AssignRawPointer(SizedBlob109* holder, RawPointer* pointer)
    {
        *(RawPointer**)holder = pointer;
        return holder;
    }

    internal static unsafe PointerPayload* PassThroughPayloadPtr(PointerPayload* argument)
    {
        return argument;
    }

    /// <summary>
    /// Copies the pointer read through pointer into the pair's first slot; tag and payload are not
    /// read. The source still holds the same address afterwards, because this is a copy, not a
    /// move.
    /// </summary>
    internal static unsafe CompressedPair* InitTargetFromRawPointer(CompressedPair* pair, _One_then_variadic_args_t tag, PointerPayload* payload, RawPointer** pointer)
    {
        *(RawPointer**)pair = *pointer;
        return pair;
    }

    /// <summary>
    /// Reinterprets the base as the payload at the same address; nothing is copied or checked.
    /// </summary>
    internal static unsafe PointerPayload* CastToPayloadFromBase(PayloadBase* payloadBase)
    {
        return (PointerPayload*)payloadBase;
    }

    /// <summary>
    /// Takes the pointer out of the holder and leaves null behind, so the caller now owns it. A
    /// second call on the same holder returns null.
    /// </summary>
    internal static unsafe RawPointer* ReleaseRawPointer(SizedBlob109* holder)
    {
        RawPointer* pointer = *(RawPointer**)holder;
        *(RawPointer**)holder = null;
        return pointer;
    }

    /// <summary>
    /// Reinterprets the holder's address as a payload pointer; no offset is added.
    /// </summary>
    internal static unsafe PointerPayload* CastToPayloadFromSource(SizedBlob109* holder)
    {
        return (PointerPayload*)holder;
    }

    /// <summary>
    /// Returns allocator unchanged; payload is not read.
    /// </summary>
    internal static unsafe AllocatorRef2* PassThroughAllocatorRef(AllocatorRef2* allocator, PointerPayload* payload)
    {
        return allocator;
    }

    /// <summary>
    /// Same copy as InitTargetFromRawPointer, but into an allocator-base slot; the tag is ignored
    /// and the source pointer keeps its value.
    /// </summary>
    internal static unsafe PayloadBase* InitZeroPayloadFromPointer(PayloadBase* payloadBase, _Zero_then_variadic_args_t tag, RawPointer** pointer)
    {
        *(RawPointer**)payloadBase = *pointer;
        return payloadBase;
    }

    internal static unsafe RawPointer** PassThroughRawPointerRef(RawPointer** argument)
    {
        return argument;
    }

    /// <summary>
    /// Treats the tuple's address as the address of its first element, a wire-format config
    /// pointer. This works only while that element sits at offset zero, because no offset is added.
    /// </summary>
    internal static unsafe _ctl_get_set_wire_format_config_t** TupleToWireFormatConfigPtr(PayloadTuple* tuple)
    {
        return (_ctl_get_set_wire_format_config_t**)tuple;
    }

    /// <summary>
    /// Replaces *value with the pointer stored at newValue and returns what *value held before.
    /// newValue is read but not cleared. Example: with *value = A and *newValue = B, the call
    /// returns A and both locations then hold B.
    /// </summary>
    internal static unsafe RawPointer* ExchangeRawPointer(RawPointer** value, void** newValue)
    {
        RawPointer* previous = *value;
        *value = *(RawPointer**)newValue;
        return previous;
    }

    internal static unsafe RawPointer** PassThroughRawPointerPtr(RawPointer** argument)
    {
        return argument;
    }

    /// <summary>
    /// Copies the config pointer read from source into target's first slot; the tag argument is
    /// unused.
    /// </summary>
    internal static unsafe SizedBlob16* InitFromExactWireFormatArgs(SizedBlob16* target, _Exact_args_t tag, _ctl_get_set_wire_format_config_t** source)
    {
        *(_ctl_get_set_wire_format_config_t**)target = *source;
        return target;
    }

    /// <summary>
    /// Same first-slot copy as InitFromExactWireFormatArgs, without a tag.
    /// </summary>
    internal static unsafe PayloadValueRef* InitFromWireFormatArgPointer(PayloadValueRef* target, _ctl_get_set_wire_format_config_t** source)
    {
        *(_ctl_get_set_wire_format_config_t**)target = *source;
        return target;
    }

    /// <summary>
    /// Maps the five UI scaling modes to single-bit values 1, 2, 4, 8 and 16. Any other mode maps
    /// to 0x80000000, the bit pattern of int.MinValue.
    /// </summary>
    internal static uint ToCapiScalingType(DisplayConstants.UIScalingType UIScalingType)
    {
        // unchecked is required because converting the negative constant int.MinValue to uint
        // would otherwise be a compile-time overflow error.
        unchecked
        {
            return UIScalingType switch
            {
                DisplayConstants.UIScalingType.Display_MaintainDisplayScaling => (uint)1,
                DisplayConstants.UIScalingType.Gpu_Centered => (uint)2,
                DisplayConstants.UIScalingType.Gpu_Stretch => (uint)4,
                DisplayConstants.UIScalingType.Gpu_PreserveAspectRatio => (uint)8,
                DisplayConstants.UIScalingType.Display_Custom => (uint)16,
                _ => (uint)int.MinValue
            };
        }
    }

    /// <summary>
    /// Inverse of ToCapiScalingType for exactly the five single-bit values. Any other input,
    /// including 0, a combination such as 3, or 0x80000000, yields (UIScalingType)(-1). An
    /// unrecognised UI mode sent through both conversions therefore comes back as -1.
    /// </summary>
    internal static DisplayConstants.UIScalingType FromCapiScalingType(uint capiScalingType)
    {
        unchecked
        {
            return capiScalingType switch
            {
                1u => DisplayConstants.UIScalingType.Display_MaintainDisplayScaling,
                2u => DisplayConstants.UIScalingType.Gpu_Centered,
                4u => DisplayConstants.UIScalingType.Gpu_Stretch,
                8u => DisplayConstants.UIScalingType.Gpu_PreserveAspectRatio,
                16u => DisplayConstants.UIScalingType.Display_Custom,
                _ => (DisplayConstants.UIScalingType)(-1)
            };
        }
    }

    /// <summary>
    /// Log-then-check helper with a single caller detail, routed through LogWithThreeFields. It
    /// uses the same 65535 threshold and throws ZenvonorException on failure.
    /// </summary>
    internal static void LogResultWithDetailAndThrow(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) detail)
    {
        (string, object) handleEntry = ("handle", $"{handle.ToInt64():X}");
        (string, object) resultEntry = ("result", $"{new IntPtr((int)result).ToInt64():X}");
        LogWithThreeFields(logger, message, resultEntry, handleEntry, detail);
        if ((uint)result > 65535u)
        {
            if (logger != null)
                LogError(logger, ZenvonorException.createMessage(result, message));
            throw new ZenvonorException(result, message);
        }
    }

    /// <summary>
    /// The body matches LogResultPairAndThrow and LogResultPairWithDetailsAndThrow line for line.
    /// Any change to the threshold or entry format has to be repeated in each copy to keep them
    /// behaving alike.
    /// </summary>
    internal static void LogResultPairWithHandleAndThrow(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) detail1, (string, object) detail2)
    {
        (string, object) handleEntry = ("handle", $"{handle.ToInt64():X}");
        (string, object) resultEntry = ("result", $"{new IntPtr((int)result).ToInt64():X}");
        LogInfoWithFourFields(logger, message, resultEntry, handleEntry, detail1, detail2);
        if ((uint)result > 65535u)
        {
            if (logger != null)
                LogError(logger, ZenvonorException.createMessage(result, message));
            throw new ZenvonorException(result, message);
        }
    }

    /// <summary>
    /// Ownership move for the scaling-caps holder: read the pointer, null the source slot, store it
    /// in target. The previous target value is overwritten, not released.
    /// </summary>
    internal static unsafe SizedBlob73* MovePointerFromCapsHolder(SizedBlob73* target, SizedBlob117* source)
    {
        ScalingCapsPointer* pointer = *(ScalingCapsPointer**)source;
        *(ScalingCapsPointer**)source = null;
        *(ScalingCapsPointer**)target = pointer;
        return target;
    }

    /// <summary>
    /// Same move as MovePointerFromCapsHolder, but for the scaling-settings holder.
    /// </summary>
    internal static unsafe SizedBlob73* MovePointerFromSettingsHolder(SizedBlob73* target, SizedBlob118* source)
    {
        ScalingSettingsPointer* pointer = *(ScalingSettingsPointer**)source;
        *(ScalingSettingsPointer**)source = null;
        *(ScalingSettingsPointer**)target = pointer;
        return target;
    }

    internal static unsafe _ctl_scaling_caps_t** PassThroughScalingCapsPtr(_ctl_scaling_caps_t** argument)
    {
        return argument;
    }

    /// <summary>
    /// Writes the caps pointer into the holder's first slot without releasing any earlier value.
    /// </summary>
    internal static unsafe SizedBlob117* AssignCapsPointer(SizedBlob117* holder, ScalingCapsPointer* pointer)
    {
        *(ScalingCapsPointer**)holder = pointer;
        return holder;
    }

    internal static unsafe CapsIterator* PassThroughCapsIterator(CapsIterator* argument)
    {
        return argument;
    }

    /// <summary>
    /// Copies the caps pointer into the pair's first slot; tag and iterator are not read, and the
    /// source keeps its value.
    /// </summary>
    internal static unsafe CompressedPair* InitCapsIteratorFromPointer(CompressedPair* pair, _One_then_variadic_args_t tag, CapsIterator* iterator, ScalingCapsPointer** pointer)
    {
        *(ScalingCapsPointer**)pair = *pointer;
        return pair;
    }

    internal static unsafe _ctl_scaling_settings_t** PassThroughScalingSettingsPtr(_ctl_scaling_settings_t** argument)
    {
        return argument;
    }

    /// <summary>
    /// Writes the settings pointer into the holder's first slot without releasing any earlier
    /// value.
    /// </summary>
    internal static unsafe SizedBlob118* AssignSettingsPointer(SizedBlob118* holder, ScalingSettingsPointer* pointer)
    {
        *(ScalingSettingsPointer**)holder = pointer;
        return holder;
    }

    internal static unsafe SettingsIterator* PassThroughSettingsIterator(SettingsIterator* argument)
    {
        return argument;
    }

    /// <summary>
    /// Settings counterpart of InitCapsIteratorFromPointer: only the pointer is copied.
    /// </summary>
    internal static unsafe CompressedPair* InitSettingsIteratorFromPointer(CompressedPair* pair, _One_then_variadic_args_t tag, SettingsIterator* iterator, ScalingSettingsPointer** pointer)
    {
        *(ScalingSettingsPointer**)pair = *pointer;
        return pair;
    }

    /// <summary>
    /// Reinterprets the allocator base as the iterator at the same address.
    /// </summary>
    internal static unsafe SettingsIterator* CastToSettingsIteratorFromAllocBase(SettingsAllocatorBase* allocatorBase)
    {
        return (SettingsIterator*)allocatorBase;
    }

    /// <summary>
    /// Takes the settings pointer out and leaves null, so the caller becomes its only holder.
    /// </summary>
    internal static unsafe ScalingSettingsPointer* ReleaseSettingsPointer(SizedBlob118* holder)
    {
        ScalingSettingsPointer* pointer = *(ScalingSettingsPointer**)holder;
        *(ScalingSettingsPointer**)holder = null;
        return pointer;
    }

    internal static unsafe SettingsIterator* CastToSettingsIteratorFromHolder(SizedBlob118* holder)
    {
        return (SettingsIterator*)holder;
    }

    internal static unsafe CapsIterator* CastToCapsIteratorFromAllocBase(CapsAllocatorBase* allocatorBase)
    {
        return (CapsIterator*)allocatorBase;
    }

    /// <summary>
    /// Takes the caps pointer out and leaves null; a repeated call returns null.
    /// </summary>
    internal static unsafe ScalingCapsPointer* ReleaseCapsPointer(SizedBlob117* holder)
    {
        ScalingCapsPointer* pointer = *(ScalingCapsPointer**)holder;
        *(ScalingCapsPointer**)holder = null;
        return pointer;
    }

    internal static unsafe CapsIterator* CastToCapsIteratorFromHolder(SizedBlob117* holder)
    {
        return (CapsIterator*)holder;
    }

    /// <summary>
    /// Returns allocator unchanged; iterator is not read.
    /// </summary>
    internal static unsafe AllocatorRef2* PassThroughAllocatorWithCapsIterator(AllocatorRef2* allocator, CapsIterator* iterator)
    {
        return allocator;
    }

    internal static unsafe AllocatorRef2* PassThroughAllocatorWithSettingsIterator(AllocatorRef2* allocator, SettingsIterator* iterator)
    {
        return allocator;
    }

    /// <summary>
    /// Copies the caps pointer into the allocator base's first slot; the tag is ignored.
    /// </summary>
    internal static unsafe CapsAllocatorBase* InitZeroCapsAllocFromPointer(CapsAllocatorBase* allocatorBase, _Zero_then_variadic_args_t tag, ScalingCapsPointer** pointer)
    {
        *(ScalingCapsPointer**)allocatorBase = *pointer;
        return allocatorBase;
    }

    internal static unsafe ScalingCapsPointer** PassThroughCapsPointerRef(ScalingCapsPointer** argument)
    {
        return argument;
    }

    /// <summary>
    /// Copies the settings pointer into the allocator base's first slot; the tag is ignored.
    /// </summary>
    internal static unsafe SettingsAllocatorBase* InitZeroSettingsAllocFromPointer(SettingsAllocatorBase* allocatorBase, _Zero_then_variadic_args_t tag, ScalingSettingsPointer** pointer)
    {
        *(ScalingSettingsPointer**)allocatorBase = *pointer;
        return allocatorBase;
    }

    internal static unsafe ScalingSettingsPointer** PassThroughSettingsPointerRef(ScalingSettingsPointer** argument)
    {
        return argument;
    }

    /// <summary>
    /// Reinterprets the tuple's start as its first element, a settings pointer, with no offset.
    /// </summary>
    internal static unsafe _ctl_scaling_settings_t** TupleToSettingsPtr(SizedBlob1* tuple)
    {
        return (_ctl_scaling_settings_t**)tuple;
    }

    /// <summary>
    /// Reinterprets the tuple's start as its first element, a caps pointer, with no offset.
    /// </summary>
    internal static unsafe _ctl_scaling_caps_t** TupleToCapsPtr(CapsTuple* tuple)
    {
        return (_ctl_scaling_caps_t**)tuple;
    }

    /// <summary>
    /// Swaps in the settings pointer stored at newValue and returns the previous one. newValue
    /// itself is left unchanged.
    /// </summary>
    internal static unsafe ScalingSettingsPointer* ExchangeSettingsPointer(ScalingSettingsPointer** value, void** newValue)
    {
        ScalingSettingsPointer* previous = *value;
        *value = *(ScalingSettingsPointer**)newValue;
        return previous;
    }

    /// <summary>
    /// Swaps in the caps pointer stored at newValue and returns the previous one. newValue itself
    /// is left unchanged.
    /// </summary>
    internal static unsafe ScalingCapsPointer* ExchangeCapsPointer(ScalingCapsPointer** value, void** newValue)
    {
        ScalingCapsPointer* previous = *value;
        *value = *(ScalingCapsPointer**)newValue;
        return previous;
    }

    internal static unsafe ScalingCapsPointer** PassThroughCapsPointerPtr(ScalingCapsPointer** argument)
    {
        return argument;
    }

    internal static unsafe ScalingSettingsPointer** PassThroughSettingsPointerPtr(ScalingSettingsPointer** argument)
    {
        return argument;
    }

    /// <summary>
    /// Copies the settings pointer from source into target's first slot; the tag is unused.
    /// </summary>
    internal static unsafe SizedBlob46* InitSettingsRefFromArgs(SizedBlob46* target, _Exact_args_t tag, _ctl_scaling_settings_t** source)
    {
        *(_ctl_scaling_settings_t**)target = *source;
        return target;
    }

    /// <summary>
    /// Copies the caps pointer from source into target's first slot; the tag is unused.
    /// </summary>
    internal static unsafe SizedBlob45* InitCapsRefFromArgs(SizedBlob45* target, _Exact_args_t tag, _ctl_scaling_caps_t** source)
    {
        *(_ctl_scaling_caps_t**)target = *source;
        return target;
    }

    internal static unsafe SettingsValueRef* InitSettingsValueRef(SettingsValueRef* target, _ctl_scaling_settings_t** source)
    {
        *(_ctl_scaling_settings_t**)target = *source;
        return target;
    }

    internal static unsafe CapsValueRef* InitCapsValueRef(CapsValueRef* target, _ctl_scaling_caps_t** source)
    {
        *(_ctl_scaling_caps_t**)target = *source;
        return target;
    }

    /// <summary>
    /// Maps a brightness value from the UI range to the driver library's range through
    /// SettingRange.ConvertValueToRange. No clamping is done here, so an out-of-range input is
    /// passed to the conversion as it is.
    /// </summary>
    internal static double UiBrightnessToCtl(double uiValue)
    {
        SettingRange uiRange = DisplayConstants.ColorRanges.UIBrightness;
        double num = uiRange.ConvertValueToRange(uiValue, DisplayConstants.ColorRanges.CtlLibBrightness);
        return num;
    }

    /// <summary>
    /// Contrast counterpart of UiBrightnessToCtl, using the UI and library contrast ranges.
    /// </summary>
    internal static double UiContrastToCtl(double uiValue)
    {
        SettingRange uiRange = DisplayConstants.ColorRanges.UIContrast;
        double num = uiRange.ConvertValueToRange(uiValue, DisplayConstants.ColorRanges.CtlLibContrast);
        return num;
    }

    /// <summary>
    /// Gamma counterpart of UiBrightnessToCtl, using the UI and library gamma ranges.
    /// </summary>
    internal static double UiGammaToCtl(double uiValue)
    {
        SettingRange uiRange = DisplayConstants.ColorRanges.UIGamma;
        double num = uiRange.ConvertValueToRange(uiValue, DisplayConstants.ColorRanges.CtlLibGamma);
        return num;
    }

    /// <summary>
    /// Hue needs a re-centring step that the other color conversions lack, because the UI scale is
    /// shifted by half its width before the range conversion.
    /// </summary>
    internal static double UiHueToCtl(double uiValue)
    {
        SettingRange range = DisplayConstants.ColorRanges.UIHue;
        // Shifts the input down by half the range width. For a range of 0 to 360, 270 becomes 90
        // and 90 becomes -90.
        double xValue = uiValue - (range.Max - range.Min) * 0.5;
        double num = xValue;
        // A shifted value below Min wraps up by one full width, so in that example -90 becomes
        // 270. Only the lower side wraps, since the shift never raises a value.
        if (num < range.Min)
            num = xValue + (double)(range.Max - range.Min);
        // The range conversion runs only after the wrap, so its input stays within the UI range
        // for any input that was already in range.
        double num1 = range.ConvertValueToRange(num, DisplayConstants.ColorRanges.CtlLibHue);
        return num1;
    }

    /// <summary>
    /// Saturation counterpart of UiBrightnessToCtl; no shift or wrap is applied.
    /// </summary>
    internal static double UiSaturationToCtl(double uiValue)
    {
        SettingRange range = DisplayConstants.ColorRanges.UISaturation;
        double num = range.ConvertValueToRange(uiValue, DisplayConstants.ColorRanges.CtlLibSaturation);
        return num;
    }

    /// <summary>
    /// Runs psy on values, then calls delete with a size of 1192 only when bit 0 of flags is set;
    /// with that bit clear, the memory stays allocated. The same address is returned either way, so
    /// callers must not read through it after a call with bit 0 set.
    /// </summary>
    internal static unsafe void* FreeDisplayColorValues(DisplayColorValues* values, uint flags)
    {
        psy(values);
        if ((flags & 1u) != 0u)
            delete(values, 1192ul);
        return values;
    }

    /// <summary>
    /// Boxes the enum as its int value, so the log shows the numeric code rather than the member
    /// name.
    /// </summary>
    internal static (string, object) MakeOperationTypeTuple(string name, _ctl_pixtx_config_opertaion_type_t value) => (name, (int)value);

    /// <summary>
    /// Same int boxing as MakeOperationTypeTuple, for the query type.
    /// </summary>
    internal static (string, object) MakeQueryTypeTuple(string name, _ctl_pixtx_config_query_type_t value) => (name, (int)value);

    /// <summary>
    /// Reads the buffer's first field as a double pointer and advances it by position elements.
    /// Pointer arithmetic scales by 8 bytes, so position 3 is byte offset 24. There is no bounds
    /// check.
    /// </summary>
    internal static unsafe double* DoubleElementAt(DoubleBuffer* buffer, ulong position)
    {
        return *(double**)buffer + position;
    }

    internal static unsafe DoubleAllocator* PassThroughDoubleAllocator(DoubleAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Steps from the buffer's first field by position times the 144-byte block stride; position 3
    /// lands at byte 432. This stride must match the one used in AllocateBlocks, FreeBlocks and
    /// BlockByteSize.
    /// </summary>
    internal static unsafe _ctl_pixtx_block_config_t* PixtxBlockAt(BlockBuffer* buffer, ulong position)
    {
        return (_ctl_pixtx_block_config_t*)(*(byte**)buffer + position * 144ul);
    }

    /// <summary>
    /// Log-then-check helper with three caller details, routed through LogDebugEntries; failure
    /// handling is the same as in the other result helpers.
    /// </summary>
    internal static void LogResultTripleAndThrow(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) detail1, (string, object) detail2, (string, object) detail3)
    {
        (string, object) handleEntry = ("handle", $"{handle.ToInt64():X}");
        (string, object) resultEntry = ("result", $"{new IntPtr((int)result).ToInt64():X}");
        LogDebugEntries(logger, message, resultEntry, handleEntry, detail1, detail2, detail3);
        if ((uint)result > 65535u)
        {
            if (logger != null)
                LogError(logger, ZenvonorException.createMessage(result, message));
            throw new ZenvonorException(result, message);
        }
    }

    /// <summary>
    /// Identical to LogResultPairAndThrow, with the same threshold and exception.
    /// </summary>
    internal static void LogResultPairWithDetailsAndThrow(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) detail1, (string, object) detail2)
    {
        (string, object) handleEntry = ("handle", $"{handle.ToInt64():X}");
        (string, object) resultEntry = ("result", $"{new IntPtr((int)result).ToInt64():X}");
        LogInfoWithFourFields(logger, message, resultEntry, handleEntry, detail1, detail2);
        if ((uint)result > 65535u)
        {
            if (logger != null)
                LogError(logger, ZenvonorException.createMessage(result, message));
            throw new ZenvonorException(result, message);
        }
    }

    internal static unsafe BlockAllocator* CastToBlockAllocatorFromBuffer(BlockBuffer* buffer)
    {
        return (BlockAllocator*)buffer;
    }

    /// <summary>
    /// Ownership move for the pipe-get holder: read, null the source, store in target.
    /// </summary>
    internal static unsafe SizedBlob73* MovePointerFromPipeGetHolder(SizedBlob73* target, SizedBlob114* source)
    {
        PipeGetPointer* pointer = *(PipeGetPointer**)source;
        *(PipeGetPointer**)source = null;
        *(PipeGetPointer**)target = pointer;
        return target;
    }

    /// <summary>
    /// Ownership move for the pipe-set holder: read, null the source, store in target.
    /// </summary>
    internal static unsafe SizedBlob73* MovePointerFromPipeSetHolder(SizedBlob73* target, SizedBlob113* source)
    {
        PipeSetPointer* pointer = *(PipeSetPointer**)source;
        *(PipeSetPointer**)source = null;
        *(PipeSetPointer**)target = pointer;
        return target;
    }

    internal static unsafe DoubleAllocator* PassThroughDoubleAllocatorRef(DoubleAllocator* argument)
    {
        return argument;
    }

    /// <summary>
    /// Empty body: the range and the allocator are ignored, so no per-element work happens before
    /// block storage is freed.
    /// </summary>
    internal static unsafe void DeallocateBlockRangeNoOp(_ctl_pixtx_block_config_t* first, _ctl_pixtx_block_config_t* last, BlockAllocator* allocator)
    {
    }

    /// <summary>
    /// Reads the count through the pointer and forwards it to AllocateBlocks, which applies the
    /// size cap.
    /// </summary>
    internal static unsafe _ctl_pixtx_block_config_t* AllocateBlocksFromCountPtr(BlockAllocator* allocator, ulong* count)
    {
        return AllocateBlocks(allocator, *count);
    }

    /// <summary>
    /// Empty body: doubles get no per-element step.
    /// </summary>
    internal static unsafe void DeallocateDoubleRangeNoOp(double* first, double* last, DoubleAllocator* allocator)
    {
    }

    internal static unsafe DoubleAllocator* CastToDoubleAllocatorFromBuffer(DoubleBuffer* buffer)
    {
        return (DoubleAllocator*)buffer;
    }

    /// <summary>
    /// Frees through lux with a byte size of count times 8; the allocator is not used. The count
    /// must be the same one given to AllocateDoubles so the sizes agree.
    /// </summary>
    internal static unsafe void FreeDoubles(DoubleAllocator* allocator, double* pointer, ulong count)
    {
        lux(pointer, count * 8ul);
    }

    internal static unsafe BlockAllocator* CastToBlockAllocatorFromBase(BlockAllocatorBase* allocatorBase)
    {
        return (BlockAllocator*)allocatorBase;
    }

    internal static unsafe void DestroyBlockRangeNoOp(BlockBuffer* buffer, _ctl_pixtx_block_config_t* first, _ctl_pixtx_block_config_t* last)
    {
    }

    /// <summary>
    /// Frees through lux with a byte size of count times 144, which must match the count used in
    /// AllocateBlocks.
    /// </summary>
    internal static unsafe void FreeBlocks(BlockAllocator* allocator, _ctl_pixtx_block_config_t* pointer, ulong count)
    {
        lux(pointer, count * 144ul);
    }

    internal static unsafe BlockAllocator* PassThroughBlockAllocator(BlockAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe _ctl_pixtx_pipe_set_config_t** PassThroughPipeSetConfigPtr(_ctl_pixtx_pipe_set_config_t** argument)
    {
        return argument;
    }

    internal static unsafe SizedBlob114* AssignPipeGetPointer(SizedBlob114* holder, PipeGetPointer* pointer)
    {
        *(PipeGetPointer**)holder = pointer;
        return holder;
    }

    internal static unsafe PipeGetIterator* PassThroughPipeGetIterator(PipeGetIterator* argument)
    {
        return argument;
    }

    internal static unsafe CompressedPair* InitPipeGetIteratorFromPointer(CompressedPair* pair, _One_then_variadic_args_t tag, PipeGetIterator* iterator, PipeGetPointer** pointer)
    {
        *(PipeGetPointer**)pair = *pointer;
        return pair;
    }

    internal static unsafe _ctl_pixtx_pipe_get_config_t** PassThroughPipeGetConfigPtr(_ctl_pixtx_pipe_get_config_t** argument)
    {
        return argument;
    }

    internal static unsafe SizedBlob113* AssignPipeSetPointer(SizedBlob113* holder, PipeSetPointer* pointer)
    {
        *(PipeSetPointer**)holder = pointer;
        return holder;
    }

    internal static unsafe PipeSetIterator* PassThroughPipeSetIterator(PipeSetIterator* argument)
    {
        return argument;
    }

    internal static unsafe CompressedPair* InitPipeSetIteratorFromPointer(CompressedPair* pair, _One_then_variadic_args_t tag, PipeSetIterator* iterator, PipeSetPointer** pointer)
    {
        *(PipeSetPointer**)pair = *pointer;
        return pair;
    }

    internal static unsafe double* PassThroughDoublePtr(double* pointer)
    {
        return pointer;
    }

    internal static unsafe double* DereferenceDoublePtr(double** value)
    {
        return *value;
    }

    internal static unsafe _ctl_pixtx_block_config_t* DereferenceBlockConfigPtr(_ctl_pixtx_block_config_t** iterator)
    {
        return *iterator;
    }

    internal static unsafe void NoOpDeallocateAfn(BlockDeallocHelper* helper)
    {
    }

    internal static unsafe void NoOpDeallocateAde(DoubleDeallocHelper* helper)
    {
    }

    internal static unsafe PipeSetIterator* CastToPipeSetIteratorFromBase(PipeSetAllocatorBase* allocatorBase)
    {
        return (PipeSetIterator*)allocatorBase;
    }

    internal static unsafe PipeSetPointer* ReleasePipeSetPointer(SizedBlob113* holder)
    {
        PipeSetPointer* pointer = *(PipeSetPointer**)holder;
        *(PipeSetPointer**)holder = null;
        return pointer;
    }

    internal static unsafe PipeSetIterator* CastToPipeSetIteratorFromHolder(SizedBlob113* holder)
    {
        return (PipeSetIterator*)holder;
    }

    internal static unsafe PipeGetIterator* CastToPipeGetIteratorFromBase(PipeGetAllocatorBase* allocatorBase)
    {
        return (PipeGetIterator*)allocatorBase;
    }

    internal static unsafe PipeGetPointer* ReleasePipeGetPointer(SizedBlob114* holder)
    {
        PipeGetPointer* pointer = *(PipeGetPointer**)holder;
        *(PipeGetPointer**)holder = null;
        return pointer;
    }

    internal static unsafe PipeGetIterator* CastToPipeGetIteratorFromHolder(SizedBlob114* holder)
    {
        return (PipeGetIterator*)holder;
    }

    internal static unsafe DoubleAllocator* CastToDoubleAllocatorFromBase(DoubleAllocatorBase* allocatorBase)
    {
        return (DoubleAllocator*)allocatorBase;
    }

    internal static unsafe double* AllocateDoublesFromCountPtr(DoubleAllocator* allocator, ulong* count)
    {
        return AllocateDoubles(allocator, *count);
    }

    /// <summary>
    /// Largest double count whose byte size fits in a ulong: 2305843009213693951 is 2^61 - 1, and
    /// times 8 it gives 2^64 - 8.
    /// </summary>
    internal static unsafe ulong MaxDoubleCountForBuffer(DoubleBuffer* buffer)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Largest block count whose byte size fits in a ulong: 128102389400760775 times 144 is
    /// 18446744073709551600, and one more block would pass 2^64 - 1.
    /// </summary>
    internal static unsafe ulong MaxBlockCountForBuffer(BlockBuffer* buffer)
    {
        return 128102389400760775ul;
    }

    internal static unsafe BlockAllocator* CastToBlockAllocatorFromBuffer2(BlockBuffer* buffer)
    {
        return (BlockAllocator*)buffer;
    }

    internal static unsafe BlockAllocator* CastToBlockAllocatorFromBase2(BlockAllocatorBase* allocatorBase)
    {
        return (BlockAllocator*)allocatorBase;
    }

    /// <summary>
    /// Same cap as MaxBlockCountForBuffer. AllocateBlocks and BlockByteSize hard-code the same
    /// number, so all four must change together.
    /// </summary>
    internal static unsafe ulong MaxBlockCountForAllocator(BlockAllocator* allocator)
    {
        return 128102389400760775ul;
    }

    /// <summary>
    /// Returns uninitialised storage for count blocks of 144 bytes each, or null when count is
    /// zero.
    /// </summary>
    internal static unsafe _ctl_pixtx_block_config_t* AllocateBlocks(BlockAllocator* allocator, ulong count)
    {
        // Oversized counts are handed to lwe before any multiply happens, because a larger count
        // times 144 would wrap past 2^64 and produce a small byte size.
        if (count > 128102389400760775ul)
            lwe();
        ulong byteCount = count * 144ul;
        void* memory;
        // Zero bytes yields null with no allocation. Sizes of 4096 bytes or more go to lwf and
        // smaller sizes to @new: for example, 28 blocks (4032 bytes) use @new, and 29 blocks (4176
        // bytes) use lwf.
        if (byteCount == 0ul)
            memory = null;
        else if (byteCount >= 4096ul)
            memory = lwf(byteCount);
        else
            memory = @new(byteCount);
        return (_ctl_pixtx_block_config_t*)memory;
    }

    internal static unsafe AllocatorRef2* PassThroughAllocatorWithPipeGetIterator(AllocatorRef2* allocator, PipeGetIterator* iterator)
    {
        return allocator;
    }

    internal static unsafe AllocatorRef2* PassThroughAllocatorWithPipeSetIterator(AllocatorRef2* allocator, PipeSetIterator* iterator)
    {
        return allocator;
    }

    internal static unsafe PipeGetAllocatorBase* InitZeroPipeGetAllocFromPointer(PipeGetAllocatorBase* allocatorBase, _Zero_then_variadic_args_t tag, PipeGetPointer** pointer)
    {
        *(PipeGetPointer**)allocatorBase = *pointer;
        return allocatorBase;
    }

    internal static unsafe PipeGetPointer** PassThroughPipeGetPointerRef(PipeGetPointer** argument)
    {
        return argument;
    }

    internal static unsafe PipeSetAllocatorBase* InitZeroPipeSetAllocFromPointer(PipeSetAllocatorBase* allocatorBase, _Zero_then_variadic_args_t tag, PipeSetPointer** pointer)
    {
        *(PipeSetPointer**)allocatorBase = *pointer;
        return allocatorBase;
    }

    internal static unsafe PipeSetPointer** PassThroughPipeSetPointerRef(PipeSetPointer** argument)
    {
        return argument;
    }

    internal static unsafe double* PassThroughDoubleValue(double* value)
    {
        return value;
    }

    internal static unsafe _ctl_pixtx_block_config_t* PassThroughBlockArg(_ctl_pixtx_block_config_t* argument)
    {
        return argument;
    }

    internal static unsafe _ctl_pixtx_block_config_t* PassThroughBlockPtr(_ctl_pixtx_block_config_t* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Forwards first, last and destination to pxz and returns its result unchanged.
    /// </summary>
    internal static unsafe _ctl_pixtx_block_config_t* MoveBlockRange(_ctl_pixtx_block_config_t* first, _ctl_pixtx_block_config_t* last, _ctl_pixtx_block_config_t* destination)
    {
        return pxz(first, last, destination);
    }

    /// <summary>
    /// Reinterprets the tuple's start as its first element, a pipe-get config pointer.
    /// </summary>
    internal static unsafe _ctl_pixtx_pipe_get_config_t** TupleToPipeGetConfigPtr(PipeGetTuple* tuple)
    {
        return (_ctl_pixtx_pipe_get_config_t**)tuple;
    }

    /// <summary>
    /// Reinterprets the tuple's start as its first element, a pipe-set config pointer.
    /// </summary>
    internal static unsafe _ctl_pixtx_pipe_set_config_t** TupleToPipeSetConfigPtr(PipeSetTuple* tuple)
    {
        return (_ctl_pixtx_pipe_set_config_t**)tuple;
    }

    /// <summary>
    /// Swaps in the pipe-set pointer stored at newValue and returns the previous one; newValue is
    /// left as it was.
    /// </summary>
    internal static unsafe PipeSetPointer* ExchangePipeSetPointer(PipeSetPointer** value, void** newValue)
    {
        PipeSetPointer* previous = *value;
        *value = *(PipeSetPointer**)newValue;
        return previous;
    }

    /// <summary>
    /// Swaps in the pipe-get pointer stored at newValue and returns the previous one; newValue is
    /// left as it was.
    /// </summary>
    internal static unsafe PipeGetPointer* ExchangePipeGetPointer(PipeGetPointer** value, void** newValue)
    {
        PipeGetPointer* previous = *value;
        *value = *(PipeGetPointer**)newValue;
        return previous;
    }

    /// <summary>
    /// Applies the same cap as AllocateBlocks before multiplying, so 2 blocks give 288 bytes and
    /// the product cannot wrap for any count at or below the cap.
    /// </summary>
    internal static ulong BlockByteSize(ulong count)
    {
        if (count > 128102389400760775ul)
            lwe();
        return count * 144ul;
    }

    internal static unsafe ulong MaxDoubleCountForAllocator(DoubleAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe DoubleAllocator* CastToDoubleAllocatorFromBuffer2(DoubleBuffer* buffer)
    {
        return (DoubleAllocator*)buffer;
    }

    internal static unsafe double* AllocateDoubles(DoubleAllocator* allocator, ulong count)
    {
        // The guard keeps count times 8 from wrapping, using the cap returned by
        // MaxDoubleCountForAllocator.
        if (count > 2305843009213693951ul)
            lwe();
        ulong byteCount = count * 8ul;
        void* memory;
        if (byteCount == 0ul)
            memory = null;
        else if (byteCount >= 4096ul)
            memory = lwf(byteCount);
        else
            memory = @new(byteCount);
        return (double*)memory;
    }

    internal static unsafe PipeGetPointer** PassThroughPipeGetPointerPtr(PipeGetPointer** argument)
    {
        return argument;
    }

    internal static unsafe PipeSetPointer** PassThroughPipeSetPointerPtr(PipeSetPointer** argument)
    {
        return argument;
    }

    internal static unsafe _ctl_pixtx_block_config_t* DereferenceBlockConfigVal(_ctl_pixtx_block_config_t** value)
    {
        return *value;
    }

    internal static unsafe _ctl_pixtx_block_config_t* PassThroughBlockArg2(_ctl_pixtx_block_config_t* argument)
    {
        return argument;
    }

    internal static unsafe DoubleAllocator* CastToDoubleAllocatorFromBase2(DoubleAllocatorBase* allocatorBase)
    {
        return (DoubleAllocator*)allocatorBase;
    }

    internal static unsafe _ctl_pixtx_block_config_t* PassThroughBlockValue(_ctl_pixtx_block_config_t* value)
    {
        return value;
    }

    /// <summary>
    /// Empty body: neither the pointer nor the offset is read or changed.
    /// </summary>
    internal static unsafe void NoOpBlockOffset(_ctl_pixtx_block_config_t** value, long* offset)
    {
    }

    internal static unsafe _ctl_pixtx_block_config_t** PassThroughBlockPtrPtr(_ctl_pixtx_block_config_t** argument)
    {
        return argument;
    }

    /// <summary>
    /// Copies the pipe-get config pointer into target's first slot; the tag is unused.
    /// </summary>
    internal static unsafe SizedBlob38* InitPipeGetRefFromArgs(SizedBlob38* target, _Exact_args_t tag, _ctl_pixtx_pipe_get_config_t** source)
    {
        *(_ctl_pixtx_pipe_get_config_t**)target = *source;
        return target;
    }

    /// <summary>
    /// Copies the pipe-set config pointer into target's first slot; the tag is unused.
    /// </summary>
    internal static unsafe SizedBlob39* InitPipeSetRefFromArgs(SizedBlob39* target, _Exact_args_t tag, _ctl_pixtx_pipe_set_config_t** source)
    {
        *(_ctl_pixtx_pipe_set_config_t**)target = *source;
        return target;
    }

    internal static unsafe PipeGetValueRef* InitPipeGetValueRef(PipeGetValueRef* target, _ctl_pixtx_pipe_get_config_t** source)
    {
        *(_ctl_pixtx_pipe_get_config_t**)target = *source;
        return target;
    }

    internal static unsafe PipeSetValueRef* InitPipeSetValueRef(PipeSetValueRef* target, _ctl_pixtx_pipe_set_config_t** source)
    {
        *(_ctl_pixtx_pipe_set_config_t**)target = *source;
        return target;
    }

    /// <summary>
    /// Copies a single pointer-sized value from the start of source to the start of target; nothing
    /// else is moved.
    /// </summary>
    internal static unsafe PathInfoRef* AssignPathInfoRef(PathInfoRef* target, PathInfoSource* source)
    {
        *(void**)target = *(void**)source;
        return target;
    }

    /// <summary>
    /// Writes the 32-bit display id into the first four bytes of header and leaves the rest of the
    /// header untouched.
    /// </summary>
    internal static unsafe MemoryBlockHeader* CopyDisplayId(MemoryBlockHeader* header, uint* displayId)
    {
        *(uint*)header = *displayId;
        return header;
    }

    /// <summary>
    /// Returns true for exactly three output technology values: the int.MinValue bit pattern, 11
    /// and 13. Every other value, including 0, returns false.
    /// </summary>
    internal static bool IsSupportedOutputTechnology(DISPLAYCONFIG_VIDEO_OUTPUT_TECHNOLOGY outputTechnology)
    {
        return outputTechnology == (DISPLAYCONFIG_VIDEO_OUTPUT_TECHNOLOGY)int.MinValue || outputTechnology == (DISPLAYCONFIG_VIDEO_OUTPUT_TECHNOLOGY)11 || outputTechnology == (DISPLAYCONFIG_VIDEO_OUTPUT_TECHNOLOGY)13;
    }

    /// <summary>
    /// Reads the first field of the ref as a path-info pointer. GetPathInfoFromIterator performs
    /// the identical read.
    /// </summary>
    internal static unsafe DISPLAYCONFIG_PATH_INFO* GetPathInfoPointer(PathInfoRef* pathInfo)
    {
        return *(DISPLAYCONFIG_PATH_INFO**)pathInfo;
    }

    /// <summary>
    /// Adds property's bits only when condition is true. For example, properties 0b01 with property
    /// 0b10 gives 0b11 when true and stays 0b01 when false. Bits are never cleared, so repeated
    /// calls only accumulate.
    /// </summary>
    internal static ZenvonorDisplayCharacteristics AddDisplayCharacteristic(ZenvonorDisplayCharacteristics properties, ZenvonorDisplayCharacteristics property, bool condition)
    {
        if (!condition)
            return properties;
        return properties | property;
    }

    /// <summary>
    /// Same conditional OR as AddDisplayCharacteristic, applied to feature flags.
    /// </summary>
    internal static ZenvonorDisplayFeature AddDisplayFeature(ZenvonorDisplayFeature features, ZenvonorDisplayFeature feature, bool condition)
    {
        if (!condition)
            return features;
        return features | feature;
    }

    /// <summary>
    /// Dereferences the iterator's first field as a path-info pointer, the same read as
    /// GetPathInfoPointer.
    /// </summary>
    internal static unsafe DISPLAYCONFIG_PATH_INFO* GetPathInfoFromIterator(PathInfoRef* iterator)
    {
        return *(DISPLAYCONFIG_PATH_INFO**)iterator;
    }
}
