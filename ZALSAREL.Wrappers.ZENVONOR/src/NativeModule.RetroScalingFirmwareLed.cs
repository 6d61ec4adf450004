/*
 * Gives NativeModule two kinds of static helpers, and none of them keeps fields of its own. Most
 * work on raw native memory. Some return a pointer unchanged, some reuse one address as another
 * type, and some write a single pointer word. Others move, take or exchange a node pointer between
 * slots while clearing or replacing the old value. A small allocator sizes, obtains and frees
 * buffers of LED handle pointers. The rest log a native result code with the result and handle in
 * hex. When the code, read as unsigned, is above 65535, they log an error and throw
 * ZenvonorException.
 */
using System;
using System.Collections.Generic;
using Std.Native;

internal static partial class NativeModule
{
	/// <summary>
	/// Passes the pointer back unchanged and reads nothing, so the caller still refers to the same
	/// bytes; the other As... helpers below behave the same way for their own types.
	/// </summary>
	internal static unsafe sbyte* AsBytePointer(sbyte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Reads the pointer stored in the slot _Val points to; _Val must point to readable memory that
	/// holds such a pointer.
	/// </summary>
	internal static unsafe sbyte* LoadBytePointer(sbyte** _Val)
	{
		return *_Val;
	}

	internal static unsafe _Zero_then_variadic_args_t* AsTagPointer(_Zero_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float* AsFloatPointer(float* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes _Parg into the first pointer-sized word of _This and returns _This so the call can be
	/// chained; the rest of the holder is not touched.
	/// </summary>
	internal static unsafe ByteStringHolder* StoreBytePointer(ByteStringHolder* _This, sbyte* _Parg, _Container_base0* _Pstring)
	{
		*(sbyte**)_This = _Parg;
		return _This;
	}

	internal static unsafe sbyte** AsBytePointerRef(sbyte** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the slot at _UIt as a raw 64-bit integer and reinterprets it as a pointer before
	/// storing it at _It, so all eight bytes are copied bit for bit.
	/// </summary>
	internal static unsafe void CopyBytePointer(sbyte** _It, sbyte** _UIt)
	{
		*_It = (sbyte*)*(ulong*)_UIt;
	}

	internal static unsafe sbyte** AsBytePointerSlot(sbyte** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Sends message at warning level with no exception and no structured entries; logger must not
	/// be null because Log is called on it directly.
	/// </summary>
	internal static void LogWarning(ZALSAREL.Logging.ILogger logger, string message)
	{
		logger.Log(ZALSAREL.Logging.LogLevel.Warning, message, (Exception)null, (IReadOnlyDictionary<string, object>)null);
	}

	/// <summary>
	/// Boxes the enum's numeric value as uint rather than as the enum type, so a log sink sees a
	/// plain number, for example 2, and not the member's name.
	/// </summary>
	internal static object BoxRetroScalingType(ZALSAREL.Wrappers.ZENVONOR.ZenvonorAdapterFeatureRetroScalingType value)
	{
		return (object)(uint)value;
	}

	/// <summary>
	/// Logs the call at debug level with result and handle first, then the three caller entries,
	/// and only afterwards checks the result. A result above 65535 as unsigned is logged as an
	/// error (when a logger exists) and thrown as ZenvonorException; a result from 0 to 65535
	/// returns normally.
	/// </summary>
	internal static void LogAndThrowOnFailureWithHandle(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, (string name, object value) entry1, (string name, object value) entry2, (string name, object value) entry3)
	{
		// The handle is widened to long and printed as uppercase hex, so a handle of 6699 becomes
		// "1A2B".
		var handleEntry = ("handle", (object)string.Format("{0:X}", (long)handle));
		// Going through int and then long sign-extends the code, so a result of -1 prints as
		// "FFFFFFFFFFFFFFFF" while 5 prints as "5".
		var resultEntry = ("result", (object)string.Format("{0:X}", (long)(int)result));
		LogDebugEntries(logger, message, resultEntry, handleEntry, entry1, entry2, entry3);

		// Casting to uint turns every negative code into a very large number, so -1 becomes
		// 4294967295 and fails just as 65536 does; only 0 to 65535 pass.
		if ((uint)(int)result > 65535u)
		{
			if (logger != null)
			{
				// The error text is built by ZenvonorException.createMessage from the same result
				// and message that the thrown exception receives.
				LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
			}

			throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
		}
	}

	/// <summary>
	/// Moves the node pointer from _Right into _This. The value is read first, then _Right is set
	/// to null, then _This receives it, so afterwards only _This refers to the node. The same read,
	/// clear and store order is used by the other MoveFrom helpers below.
	/// </summary>
	internal static unsafe SizedBlob73* MoveFromSizedPointer(SizedBlob73* _This, SizedBlob90* _Right)
	{
		var _Right_ptr_val = *(ElementNode**)_Right;
		*(ElementNode**)_Right = (ElementNode*)0;
		*(ElementNode**)_This = _Right_ptr_val;
		return _This;
	}

	/// <summary>
	/// Passes the five entries to the logger at debug level in the order given; callers put result
	/// and handle first. logger must not be null.
	/// </summary>
	internal static void LogDebugEntries(ZALSAREL.Logging.ILogger logger, string message, (string name, object value) entry1, (string name, object value) entry2, (string name, object value) entry3, (string name, object value) entry4, (string name, object value) entry5)
	{
		logger.Log(ZALSAREL.Logging.LogLevel.Debug, message, new (string name, object value)[] { entry1, entry2, entry3, entry4, entry5 });
	}

	internal static unsafe _ctl_retro_scaling_settings_t** AsRetroScalingSettingsPointer(_ctl_retro_scaling_settings_t** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Overwrites the first word of _This with _Ptr; whatever pointer was there before is simply
	/// replaced and not read.
	/// </summary>
	internal static unsafe SizedBlob90* StoreSizedPointer(SizedBlob90* _This, ElementNode* _Ptr)
	{
		*(ElementNode**)_This = _Ptr;
		return _This;
	}

	/// <summary>
	/// Identity pass-through for the iterator base pointer.
	/// </summary>
	internal static unsafe NativeIterBase* AsIterBasePointer(NativeIterBase* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes the node pointer held at *_Vals2Plus into the first word of the pair and returns the
	/// pair for chaining.
	/// </summary>
	internal static unsafe CompressedPair* AssignElementPointer(CompressedPair* _This, _One_then_variadic_args_t _One, NativeIterBase* _Val1, ElementNode** _Vals2Plus)
	{
		*(ElementNode**)_This = *_Vals2Plus;
		return _This;
	}

	/// <summary>
	/// Reinterprets the iterator as its base at the same address with no offset, so both views
	/// share the same first word.
	/// </summary>
	internal static unsafe NativeIterBase* CastIteratorToBase(NativeIterator* _This)
	{
		return (NativeIterBase*)_This;
	}

	/// <summary>
	/// Hands the node pointer out and leaves null behind; the value must be read before clearing,
	/// or the call would return null.
	/// </summary>
	internal static unsafe ElementNode* TakeSizedPointer(SizedBlob90* _This)
	{
		var _Temp = *(ElementNode**)_This;
		*(ElementNode**)_This = (ElementNode*)0;
		return _Temp;
	}

	/// <summary>
	/// Views the holder as an iterator base at the same address, relying on the node pointer
	/// sitting in the first word of both.
	/// </summary>
	internal static unsafe NativeIterBase* CastSizedToBase(SizedBlob90* _This)
	{
		return (NativeIterBase*)_This;
	}

	internal static unsafe AllocatorRef2* ForwardIterStorage(AllocatorRef2* _This, NativeIterBase* _Source)
	{
		return _This;
	}

	/// <summary>
	/// Copies the node pointer at *_Vals1Plus into the iterator's first word, so the iterator and
	/// that slot refer to the same node.
	/// </summary>
	internal static unsafe NativeIterator* InitIteratorFromElement(NativeIterator* _This, _Zero_then_variadic_args_t _Zero, ElementNode** _Vals1Plus)
	{
		*(ElementNode**)_This = *_Vals1Plus;
		return _This;
	}

	internal static unsafe ElementNode** AsElementRef(ElementNode** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Treats the tuple's first word as the settings pointer slot; the returned address equals
	/// _Tuple.
	/// </summary>
	internal static unsafe _ctl_retro_scaling_settings_t** CastTupleToRetroSettings(NativeRetroScalingTuple* _Tuple)
	{
		return (_ctl_retro_scaling_settings_t**)_Tuple;
	}

	/// <summary>
	/// Returns the old node pointer and stores the one read from *_New_val in its place. If the
	/// slot held A and *_New_val is B, the result is A and the slot now holds B. The new value is
	/// read as void* and cast to the node type.
	/// </summary>
	internal static unsafe ElementNode* ExchangeElementPointer(ElementNode** _Val, void** _New_val)
	{
		var _Result = *(ElementNode**)_Val;
		*(ElementNode**)_Val = (ElementNode*)*_New_val;
		return _Result;
	}

	internal static unsafe ElementNode** AsElementSlot(ElementNode** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the settings pointer that _This_arg points to into the view's first word; only the
	/// pointer is copied, not the settings it refers to.
	/// </summary>
	internal static unsafe SizedBlob44* InitViewFromRetroSettings(SizedBlob44* _This, _Exact_args_t _Args, _ctl_retro_scaling_settings_t** _This_arg)
	{
		*(_ctl_retro_scaling_settings_t**)_This = *_This_arg;
		return _This;
	}

	/// <summary>
	/// The same single-word copy as the view above, but into a slot type.
	/// </summary>
	internal static unsafe NativeRetroScalingSlot* InitSlotFromRetroSettings(NativeRetroScalingSlot* _This, _ctl_retro_scaling_settings_t** _Arg)
	{
		*(_ctl_retro_scaling_settings_t**)_This = *_Arg;
		return _This;
	}

	/// <summary>
	/// Follows the same sequence as LogAndThrowOnFailureWithHandle: debug entries with result and
	/// handle first, then an error log and a throw for unsigned results above 65535.
	/// </summary>
	internal static void ReportFailureWithHandle(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, (string name, object value) entry1, (string name, object value) entry2, (string name, object value) entry3)
	{
		var handleEntry = ("handle", (object)string.Format("{0:X}", (long)handle));
		var resultEntry = ("result", (object)string.Format("{0:X}", (long)(int)result));
		LogDebugEntries(logger, message, resultEntry, handleEntry, entry1, entry2, entry3);

		if ((uint)(int)result > 65535u)
		{
			if (logger != null)
			{
				LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
			}

			throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
		}
	}

	/// <summary>
	/// Firmware version of the move: the source holder ends up null and _This takes the firmware
	/// node pointer.
	/// </summary>
	internal static unsafe SizedBlob73* MoveFromFirmwareHolder(SizedBlob73* _This, SizedBlob84* _Right)
	{
		var _Right_ptr_val = *(FirmwareNode**)_Right;
		*(FirmwareNode**)_Right = (FirmwareNode*)0;
		*(FirmwareNode**)_This = _Right_ptr_val;
		return _This;
	}

	internal static unsafe _ctl_firmware_properties_t** AsFirmwarePropertiesSlot(_ctl_firmware_properties_t** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Replaces the holder's first word with the firmware node pointer; the earlier value is not
	/// read.
	/// </summary>
	internal static unsafe SizedBlob84* StoreFirmwareNode(SizedBlob84* _This, FirmwareNode* _Ptr)
	{
		*(FirmwareNode**)_This = _Ptr;
		return _This;
	}

	internal static unsafe NativeFirmwareIterBase* AsFirmwareIterBasePointer(NativeFirmwareIterBase* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes the firmware node pointer held at *_Vals2Plus into the pair's first word.
	/// </summary>
	internal static unsafe CompressedPair* AssignFirmwareNodePointer(CompressedPair* _This, _One_then_variadic_args_t _One, NativeFirmwareIterBase* _Val1, FirmwareNode** _Vals2Plus)
	{
		*(FirmwareNode**)_This = *_Vals2Plus;
		return _This;
	}

	/// <summary>
	/// Same-address cast of the firmware iterator to its base.
	/// </summary>
	internal static unsafe NativeFirmwareIterBase* CastFirmwareIteratorToBase(NativeFirmwareIterator* _This)
	{
		return (NativeFirmwareIterBase*)_This;
	}

	/// <summary>
	/// Returns the firmware node pointer and clears the holder, in that order.
	/// </summary>
	internal static unsafe FirmwareNode* TakeFirmwareNodePointer(SizedBlob84* _This)
	{
		var _Temp = *(FirmwareNode**)_This;
		*(FirmwareNode**)_This = (FirmwareNode*)0;
		return _Temp;
	}

	/// <summary>
	/// Views the firmware holder as an iterator base at the same address.
	/// </summary>
	internal static unsafe NativeFirmwareIterBase* CastFirmwareHolderToBase(SizedBlob84* _This)
	{
		return (NativeFirmwareIterBase*)_This;
	}

	internal static unsafe AllocatorRef2* ForwardIterStorageFirmware(AllocatorRef2* _This, NativeFirmwareIterBase* _Source)
	{
		return _This;
	}

	/// <summary>
	/// Points the firmware iterator at the node held in *_Vals1Plus by copying that one pointer.
	/// </summary>
	internal static unsafe NativeFirmwareIterator* InitFirmwareIteratorFromNode(NativeFirmwareIterator* _This, _Zero_then_variadic_args_t _Zero, FirmwareNode** _Vals1Plus)
	{
		*(FirmwareNode**)_This = *_Vals1Plus;
		return _This;
	}

	internal static unsafe FirmwareNode** AsFirmwareNodeSlot(FirmwareNode** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Treats the tuple's first word as the firmware properties pointer slot; the returned address
	/// equals _Tuple.
	/// </summary>
	internal static unsafe _ctl_firmware_properties_t** CastTupleToFirmwareProperties(NativeFirmwareTuple* _Tuple)
	{
		return (_ctl_firmware_properties_t**)_Tuple;
	}

	/// <summary>
	/// Swaps in the firmware node pointer read from *_New_val and returns the one it replaced.
	/// </summary>
	internal static unsafe FirmwareNode* ExchangeFirmwareNodePointer(FirmwareNode** _Val, void** _New_val)
	{
		var _Result = *(FirmwareNode**)_Val;
		*(FirmwareNode**)_Val = (FirmwareNode*)*_New_val;
		return _Result;
	}

	internal static unsafe FirmwareNode** AsFirmwareNodeRef(FirmwareNode** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the firmware properties pointer, not the properties themselves, into the first word
	/// of _This.
	/// </summary>
	internal static unsafe SizedBlob15* InitFactoryFromFirmware(SizedBlob15* _This, _Exact_args_t _Args, _ctl_firmware_properties_t** _This_arg)
	{
		*(_ctl_firmware_properties_t**)_This = *_This_arg;
		return _This;
	}

	/// <summary>
	/// Single-word copy of the firmware properties pointer into the slot.
	/// </summary>
	internal static unsafe NativeFirmwareSlot* InitSlotFromFirmware(NativeFirmwareSlot* _This, _ctl_firmware_properties_t** _Arg)
	{
		*(_ctl_firmware_properties_t**)_This = *_Arg;
		return _This;
	}

	/// <summary>
	/// message is a native null-terminated byte string, converted to a string before the check, so
	/// it must be readable even when the call succeeded. Nothing is logged at debug level here;
	/// only failures are logged as errors and thrown.
	/// </summary>
	internal static unsafe void ThrowIfFailedNative(_ctl_result_t result, sbyte* message, ZALSAREL.Logging.ILogger logger)
	{
		var text = new string(message);

		if ((uint)(int)result > 65535u)
		{
			if (logger != null)
			{
				LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, text));
			}

			throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, text);
		}
	}

	/// <summary>
	/// Boxes the code as int, so the entry holds the signed decimal value, for example -1, rather
	/// than a hex string.
	/// </summary>
	internal static (string name, object value) MakeResultEntry(string name, _ctl_result_t value)
	{
		return (name, (object)(int)value);
	}

	/// <summary>
	/// Reads the buffer start from the allocator's first word and steps _Pos handle slots past it.
	/// Pointer arithmetic scales by pointer size, so _Pos 3 lands 24 bytes in with 8-byte pointers.
	/// _Pos must lie within the allocated buffer.
	/// </summary>
	internal static unsafe _ctl_led_handle_t** GetLedHandleAt(NativeLedAllocator* _This, ulong _Pos)
	{
		return *(_ctl_led_handle_t***)_This + _Pos;
	}

	/// <summary>
	/// Returns the buffer start held in the allocator's first word.
	/// </summary>
	internal static unsafe _ctl_led_handle_t** GetLedHandleBuffer(NativeLedAllocator* _This)
	{
		return *(_ctl_led_handle_t***)_This;
	}

	internal static unsafe NativeLedAllocatorBase* AsAllocatorPointer(NativeLedAllocatorBase* _This)
	{
		return _This;
	}

	internal static unsafe _ctl_led_handle_t** AsLedHandlePointer(_ctl_led_handle_t** _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe NativeLedAllocatorBase* CopyAllocator(NativeLedAllocatorBase* _This, NativeLedAllocatorBase* _Other)
	{
		return _This;
	}

	/// <summary>
	/// LED handle node move: the source holder is cleared and _This takes the pointer.
	/// </summary>
	internal static unsafe SizedBlob73* MoveFromLedHandleHolder(SizedBlob73* _This, SizedBlob103* _Right)
	{
		var _Right_ptr_val = *(LedHandleNode**)_Right;
		*(LedHandleNode**)_Right = (LedHandleNode*)0;
		*(LedHandleNode**)_This = _Right_ptr_val;
		return _This;
	}

	/// <summary>
	/// LED state node move, using the same read, clear and store order.
	/// </summary>
	internal static unsafe SizedBlob73* MoveFromLedStateHolder(SizedBlob73* _This, SizedBlob102* _Right)
	{
		var _Right_ptr_val = *(LedStateNode**)_Right;
		*(LedStateNode**)_Right = (LedStateNode*)0;
		*(LedStateNode**)_This = _Right_ptr_val;
		return _This;
	}

	/// <summary>
	/// LED properties node move, using the same read, clear and store order.
	/// </summary>
	internal static unsafe SizedBlob73* MoveFromLedPropertiesHolder(SizedBlob73* _This, SizedBlob125* _Right)
	{
		var _Right_ptr_val = *(LedPropertiesNode**)_Right;
		*(LedPropertiesNode**)_Right = (LedPropertiesNode*)0;
		*(LedPropertiesNode**)_This = _Right_ptr_val;
		return _This;
	}

	/// <summary>
	/// Moves a PointerNode pointer; the source holder is left null.
	/// </summary>
	internal static unsafe SizedBlob73* MoveFromPointerHolderA(SizedBlob73* _This, SizedBlob126* _Right)
	{
		var _Right_ptr_val = *(PointerNode**)_Right;
		*(PointerNode**)_Right = (PointerNode*)0;
		*(PointerNode**)_This = _Right_ptr_val;
		return _This;
	}

	/// <summary>
	/// Moves a UintNode pointer; the source holder is left null.
	/// </summary>
	internal static unsafe SizedBlob73* MoveFromPointerHolderB(SizedBlob73* _This, SizedBlob127* _Right)
	{
		var _Right_ptr_val = *(UintNode**)_Right;
		*(UintNode**)_Right = (UintNode*)0;
		*(UintNode**)_This = _Right_ptr_val;
		return _This;
	}

	internal static unsafe NativeLedAllocatorBase* AsAllocatorRef(NativeLedAllocatorBase* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void DestroyLedRange(_ctl_led_handle_t** _First, _ctl_led_handle_t** _Last, NativeLedAllocatorBase* _Al)
	{
	}

	/// <summary>
	/// Same-address cast of the allocator to its base.
	/// </summary>
	internal static unsafe NativeLedAllocatorBase* CastAllocatorToBase(NativeLedAllocator* _This)
	{
		return (NativeLedAllocatorBase*)_This;
	}

	/// <summary>
	/// Frees the buffer by byte count, _Count * 8, the same size AllocateHandleBuffer requests for
	/// that count; 4 handles give 32 bytes. The caller must pass the count that was used to
	/// allocate.
	/// </summary>
	internal static unsafe void DeallocateLedHandles(NativeLedAllocatorBase* _This, _ctl_led_handle_t** _Ptr, ulong _Count)
	{
		DeallocateBytes((void*)_Ptr, _Count * 8ul);
	}

	/// <summary>
	/// Replaces the holder's first word with the LED handle node pointer.
	/// </summary>
	internal static unsafe SizedBlob103* StoreLedHandleNode(SizedBlob103* _This, LedHandleNode* _Ptr)
	{
		*(LedHandleNode**)_This = _Ptr;
		return _This;
	}

	internal static unsafe NativeLedHandleIterBase* AsLedHandleIterBasePointer(NativeLedHandleIterBase* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes the LED handle node pointer held at *_Vals2Plus into the pair's first word.
	/// </summary>
	internal static unsafe CompressedPair* AssignLedHandleNodePointer(CompressedPair* _This, _One_then_variadic_args_t _One, NativeLedHandleIterBase* _Val1, LedHandleNode** _Vals2Plus)
	{
		*(LedHandleNode**)_This = *_Vals2Plus;
		return _This;
	}

	internal static unsafe _ctl_led_handle_t*** AsLedHandleRef(_ctl_led_handle_t*** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Replaces the holder's first word with the LED state node pointer.
	/// </summary>
	internal static unsafe SizedBlob102* StoreLedStateNode(SizedBlob102* _This, LedStateNode* _Ptr)
	{
		*(LedStateNode**)_This = _Ptr;
		return _This;
	}

	internal static unsafe NativeLedStateIterBase* AsLedStateIterBasePointer(NativeLedStateIterBase* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes the LED state node pointer held at *_Vals2Plus into the pair's first word.
	/// </summary>
	internal static unsafe CompressedPair* AssignLedStateNodePointer(CompressedPair* _This, _One_then_variadic_args_t _One, NativeLedStateIterBase* _Val1, LedStateNode** _Vals2Plus)
	{
		*(LedStateNode**)_This = *_Vals2Plus;
		return _This;
	}

	internal static unsafe _ctl_led_handle_t** ReturnLedHandleArgument(_ctl_led_handle_t** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _ctl_led_properties_t** AsLedPropertiesSlot(_ctl_led_properties_t** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Replaces the holder's first word with the LED properties node pointer.
	/// </summary>
	internal static unsafe SizedBlob125* StoreLedPropertiesNode(SizedBlob125* _This, LedPropertiesNode* _Ptr)
	{
		*(LedPropertiesNode**)_This = _Ptr;
		return _This;
	}

	internal static unsafe NativeLedPropertiesIterBase* AsLedPropertiesIterBasePointer(NativeLedPropertiesIterBase* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes the LED properties node pointer held at *_Vals2Plus into the pair's first word.
	/// </summary>
	internal static unsafe CompressedPair* AssignLedPropertiesNodePointer(CompressedPair* _This, _One_then_variadic_args_t _One, NativeLedPropertiesIterBase* _Val1, LedPropertiesNode** _Vals2Plus)
	{
		*(LedPropertiesNode**)_This = *_Vals2Plus;
		return _This;
	}

	internal static unsafe _ctl_led_state_t** AsLedStateSlot(_ctl_led_state_t** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Replaces the holder's first word with the PointerNode pointer.
	/// </summary>
	internal static unsafe SizedBlob126* StorePointerNode(SizedBlob126* _This, PointerNode* _Ptr)
	{
		*(PointerNode**)_This = _Ptr;
		return _This;
	}

	internal static unsafe NativePointerIterBase* AsPointerIterBasePointer(NativePointerIterBase* _Arg)
	{
		return _Arg;
	}

	internal static unsafe CompressedPair* AssignPointerNodePointer(CompressedPair* _This, _One_then_variadic_args_t _One, NativePointerIterBase* _Val1, PointerNode** _Vals2Plus)
	{
		*(PointerNode**)_This = *_Vals2Plus;
		return _This;
	}

	internal static unsafe uint* AsUintPointer(uint* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Replaces the holder's first word with the UintNode pointer.
	/// </summary>
	internal static unsafe SizedBlob127* StoreUintNode(SizedBlob127* _This, UintNode* _Ptr)
	{
		*(UintNode**)_This = _Ptr;
		return _This;
	}

	internal static unsafe NativeUintIterBase* AsUintIterBasePointer(NativeUintIterBase* _Arg)
	{
		return _Arg;
	}

	internal static unsafe CompressedPair* AssignUintNodePointer(CompressedPair* _This, _One_then_variadic_args_t _One, NativeUintIterBase* _Val1, UintNode** _Vals2Plus)
	{
		*(UintNode**)_This = *_Vals2Plus;
		return _This;
	}

	internal static unsafe _ctl_led_handle_t** ReturnLedHandlePointer(_ctl_led_handle_t** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Reads the handle-buffer pointer stored at _Val.
	/// </summary>
	internal static unsafe _ctl_led_handle_t** LoadLedHandlePointer(_ctl_led_handle_t*** _Val)
	{
		return *_Val;
	}

	internal static unsafe void ReleaseReleaseTag(NativeReleaseTag* _This)
	{
	}

	internal static unsafe NativeUintIterBase* CastUintIteratorToBase(NativeUintIterator* _This)
	{
		return (NativeUintIterBase*)_This;
	}

	/// <summary>
	/// Returns the UintNode pointer and clears the holder, reading before clearing.
	/// </summary>
	internal static unsafe UintNode* TakeUintNodePointer(SizedBlob127* _This)
	{
		var _Temp = *(UintNode**)_This;
		*(UintNode**)_This = (UintNode*)0;
		return _Temp;
	}

	internal static unsafe NativeUintIterBase* CastUintHolderToBase(SizedBlob127* _This)
	{
		return (NativeUintIterBase*)_This;
	}

	internal static unsafe NativePointerIterBase* CastPointerIteratorToBase(NativePointerIterator* _This)
	{
		return (NativePointerIterBase*)_This;
	}

	/// <summary>
	/// Returns the PointerNode pointer and clears the holder, reading before clearing.
	/// </summary>
	internal static unsafe PointerNode* TakePointerNodePointer(SizedBlob126* _This)
	{
		var _Temp = *(PointerNode**)_This;
		*(PointerNode**)_This = (PointerNode*)0;
		return _Temp;
	}

	internal static unsafe NativePointerIterBase* CastPointerHolderToBase(SizedBlob126* _This)
	{
		return (NativePointerIterBase*)_This;
	}

	internal static unsafe NativeLedPropertiesIterBase* CastLedPropertiesIteratorToBase(NativeLedPropertiesIterator* _This)
	{
		return (NativeLedPropertiesIterBase*)_This;
	}

	/// <summary>
	/// Returns the LED properties node pointer and clears the holder.
	/// </summary>
	internal static unsafe LedPropertiesNode* TakeLedPropertiesNodePointer(SizedBlob125* _This)
	{
		var _Temp = *(LedPropertiesNode**)_This;
		*(LedPropertiesNode**)_This = (LedPropertiesNode*)0;
		return _Temp;
	}

	internal static unsafe NativeLedPropertiesIterBase* CastLedPropertiesHolderToBase(SizedBlob125* _This)
	{
		return (NativeLedPropertiesIterBase*)_This;
	}

	internal static unsafe NativeLedStateIterBase* CastLedStateIteratorToBase(NativeLedStateIterator* _This)
	{
		return (NativeLedStateIterBase*)_This;
	}

	/// <summary>
	/// Returns the LED state node pointer and clears the holder.
	/// </summary>
	internal static unsafe LedStateNode* TakeLedStateNodePointer(SizedBlob102* _This)
	{
		var _Temp = *(LedStateNode**)_This;
		*(LedStateNode**)_This = (LedStateNode*)0;
		return _Temp;
	}

	internal static unsafe NativeLedStateIterBase* CastLedStateHolderToBase(SizedBlob102* _This)
	{
		return (NativeLedStateIterBase*)_This;
	}

	internal static unsafe NativeLedHandleIterBase* CastLedHandleIteratorToBase(NativeLedHandleIterator* _This)
	{
		return (NativeLedHandleIterBase*)_This;
	}

	/// <summary>
	/// Returns the LED handle node pointer and clears the holder.
	/// </summary>
	internal static unsafe LedHandleNode* TakeLedHandleNodePointer(SizedBlob103* _This)
	{
		var _Temp = *(LedHandleNode**)_This;
		*(LedHandleNode**)_This = (LedHandleNode*)0;
		return _Temp;
	}

	internal static unsafe NativeLedHandleIterBase* CastLedHandleHolderToBase(SizedBlob103* _This)
	{
		return (NativeLedHandleIterBase*)_This;
	}

	/// <summary>
	/// Views the wrapper as the allocator base at the same address.
	/// </summary>
	internal static unsafe NativeLedAllocatorBase* CastWrapperToAllocatorBase(NativeLedAllocatorWrapper* _This)
	{
		return (NativeLedAllocatorBase*)_This;
	}

	/// <summary>
	/// Returns ulong.MaxValue / 8, the largest count whose byte size, count * 8, still fits in 64
	/// bits; AllocateHandleBuffer checks the same limit.
	/// </summary>
	internal static unsafe ulong MaxAllocatorSize(NativeLedAllocator* _This)
	{
		return 0x1fffffffffffffff;
	}

	internal static unsafe AllocatorRef2* ForwardIterStorageLedHandle(AllocatorRef2* _This, NativeLedHandleIterBase* _Source)
	{
		return _This;
	}

	internal static unsafe AllocatorRef2* ForwardIterStorageLedState(AllocatorRef2* _This, NativeLedStateIterBase* _Source)
	{
		return _This;
	}

	internal static unsafe AllocatorRef2* ForwardIterStorageLedProperties(AllocatorRef2* _This, NativeLedPropertiesIterBase* _Source)
	{
		return _This;
	}

	internal static unsafe AllocatorRef2* ForwardIterStoragePointer(AllocatorRef2* _This, NativePointerIterBase* _Source)
	{
		return _This;
	}

	internal static unsafe AllocatorRef2* ForwardIterStorageUint(AllocatorRef2* _This, NativeUintIterBase* _Source)
	{
		return _This;
	}

	/// <summary>
	/// Copies the LED handle node pointer at *_Vals1Plus into the iterator's first word.
	/// </summary>
	internal static unsafe NativeLedHandleIterator* InitLedHandleIterator(NativeLedHandleIterator* _This, _Zero_then_variadic_args_t _Zero, LedHandleNode** _Vals1Plus)
	{
		*(LedHandleNode**)_This = *_Vals1Plus;
		return _This;
	}

	internal static unsafe LedHandleNode** AsLedHandleNodeSlot(LedHandleNode** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the LED state node pointer at *_Vals1Plus into the iterator's first word.
	/// </summary>
	internal static unsafe NativeLedStateIterator* InitLedStateIterator(NativeLedStateIterator* _This, _Zero_then_variadic_args_t _Zero, LedStateNode** _Vals1Plus)
	{
		*(LedStateNode**)_This = *_Vals1Plus;
		return _This;
	}

	internal static unsafe LedStateNode** AsLedStateNodeSlot(LedStateNode** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the LED properties node pointer at *_Vals1Plus into the iterator's first word.
	/// </summary>
	internal static unsafe NativeLedPropertiesIterator* InitLedPropertiesIterator(NativeLedPropertiesIterator* _This, _Zero_then_variadic_args_t _Zero, LedPropertiesNode** _Vals1Plus)
	{
		*(LedPropertiesNode**)_This = *_Vals1Plus;
		return _This;
	}

	internal static unsafe LedPropertiesNode** AsLedPropertiesNodeSlot(LedPropertiesNode** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the PointerNode pointer at *_Vals1Plus into the iterator's first word.
	/// </summary>
	internal static unsafe NativePointerIterator* InitPointerIterator(NativePointerIterator* _This, _Zero_then_variadic_args_t _Zero, PointerNode** _Vals1Plus)
	{
		*(PointerNode**)_This = *_Vals1Plus;
		return _This;
	}

	internal static unsafe PointerNode** AsPointerNodeSlot(PointerNode** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the UintNode pointer at *_Vals1Plus into the iterator's first word.
	/// </summary>
	internal static unsafe NativeUintIterator* InitUintIterator(NativeUintIterator* _This, _Zero_then_variadic_args_t _Zero, UintNode** _Vals1Plus)
	{
		*(UintNode**)_This = *_Vals1Plus;
		return _This;
	}

	internal static unsafe UintNode** AsUintNodeSlot(UintNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _ctl_led_handle_t** ReturnLedHandleValue(_ctl_led_handle_t** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Reads the tuple's first four bytes as the uint element; the returned address equals _Tuple.
	/// </summary>
	internal static unsafe uint* CastTupleToUint(SizedBlob23* _Tuple)
	{
		return (uint*)_Tuple;
	}

	/// <summary>
	/// Treats the tuple's first word as the LED state pointer slot.
	/// </summary>
	internal static unsafe _ctl_led_state_t** CastTupleToLedState(SizedBlob24* _Tuple)
	{
		return (_ctl_led_state_t**)_Tuple;
	}

	/// <summary>
	/// Treats the tuple's first word as the LED properties pointer slot.
	/// </summary>
	internal static unsafe _ctl_led_properties_t** CastTupleToLedProperties(SizedBlob22* _Tuple)
	{
		return (_ctl_led_properties_t**)_Tuple;
	}

	/// <summary>
	/// Treats the tuple's first word as the slot that holds the handle-buffer pointer.
	/// </summary>
	internal static unsafe _ctl_led_handle_t*** CastTupleToLedHandle(NativeLedHandleTuple* _Tuple)
	{
		return (_ctl_led_handle_t***)_Tuple;
	}

	/// <summary>
	/// Swaps in the UintNode pointer from *_New_val and returns the old one.
	/// </summary>
	internal static unsafe UintNode* ExchangeUintNodePointer(UintNode** _Val, void** _New_val)
	{
		var _Result = *(UintNode**)_Val;
		*(UintNode**)_Val = (UintNode*)*_New_val;
		return _Result;
	}

	/// <summary>
	/// Swaps in the PointerNode pointer from *_New_val and returns the old one.
	/// </summary>
	internal static unsafe PointerNode* ExchangePointerNodePointer(PointerNode** _Val, void** _New_val)
	{
		var _Result = *(PointerNode**)_Val;
		*(PointerNode**)_Val = (PointerNode*)*_New_val;
		return _Result;
	}

	/// <summary>
	/// Swaps in the LED properties node pointer from *_New_val and returns the old one.
	/// </summary>
	internal static unsafe LedPropertiesNode* ExchangeLedPropertiesNodePointer(LedPropertiesNode** _Val, void** _New_val)
	{
		var _Result = *(LedPropertiesNode**)_Val;
		*(LedPropertiesNode**)_Val = (LedPropertiesNode*)*_New_val;
		return _Result;
	}

	/// <summary>
	/// Swaps in the LED state node pointer from *_New_val and returns the old one.
	/// </summary>
	internal static unsafe LedStateNode* ExchangeLedStateNodePointer(LedStateNode** _Val, void** _New_val)
	{
		var _Result = *(LedStateNode**)_Val;
		*(LedStateNode**)_Val = (LedStateNode*)*_New_val;
		return _Result;
	}

	/// <summary>
	/// Swaps in the LED handle node pointer from *_New_val and returns the old one.
	/// </summary>
	internal static unsafe LedHandleNode* ExchangeLedHandleNodePointer(LedHandleNode** _Val, void** _New_val)
	{
		var _Result = *(LedHandleNode**)_Val;
		*(LedHandleNode**)_Val = (LedHandleNode*)*_New_val;
		return _Result;
	}

	/// <summary>
	/// Reads the count through the pointer and passes it to AllocateHandleBuffer, so the same
	/// limit, zero and size rules apply.
	/// </summary>
	internal static unsafe _ctl_led_handle_t** AllocateLedHandlesFromPointer(NativeLedAllocatorBase* _Al, ulong* _Count)
	{
		return AllocateHandleBuffer(_Al, *_Count);
	}

	/// <summary>
	/// Applies the same count limit as MaxAllocatorSize, taken here from the allocator base.
	/// </summary>
	internal static unsafe ulong MaxAllocatorCount(NativeLedAllocatorBase* _Al)
	{
		return 0x1fffffffffffffff;
	}

	internal static unsafe NativeLedAllocatorBase* CastLedAllocatorToBase(NativeLedAllocator* _This)
	{
		return (NativeLedAllocatorBase*)_This;
	}

	internal static unsafe LedHandleNode** AsLedHandleNodeRef(LedHandleNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe LedStateNode** AsLedStateNodeRef(LedStateNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe LedPropertiesNode** AsLedPropertiesNodeRef(LedPropertiesNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe PointerNode** AsPointerNodeRef(PointerNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe UintNode** AsUintNodeRef(UintNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLedAllocatorBase* CastWrapperToBaseAlt(NativeLedAllocatorWrapper* _This)
	{
		return (NativeLedAllocatorBase*)_This;
	}

	/// <summary>
	/// Allocates room for _Count handle pointers of 8 bytes each and returns the raw block.
	/// </summary>
	internal static unsafe _ctl_led_handle_t** AllocateHandleBuffer(NativeLedAllocatorBase* _This, ulong _Count)
	{
		// Counts above ulong.MaxValue / 8 are rejected before multiplying, because the product
		// would wrap; 2^61 handles would otherwise come out as 0 bytes.
		if (_Count > 2305843009213693951)
		{
			ThrowBadArrayNewLength();
		}

		// After the limit check this product cannot wrap; 10 handles need 80 bytes.
		var _Bytes = _Count * 8;
		void* _Memory;
		// A count of zero yields a null buffer and nothing is allocated, so callers must accept
		// null for an empty handle list.
		if (_Bytes == 0)
		{
			_Memory = null;
		}
		else if (_Bytes >= 4096)
		{
			// Blocks of 4096 bytes or more, that is 512 handles or more, go to
			// AllocateManuallyVectorAligned; 600 handles need 4800 bytes and take this path.
			_Memory = AllocateManuallyVectorAligned(_Bytes);
		}
		else
		{
			// Smaller blocks, such as 80 bytes for 10 handles, come straight from @new.
			_Memory = @new(_Bytes);
		}

		return (_ctl_led_handle_t**)_Memory;
	}

	/// <summary>
	/// Copies one handle pointer from *_Arg into the view's first word.
	/// </summary>
	internal static unsafe NativeLedHandleView* InitLedHandleView(NativeLedHandleView* _This, _ctl_led_handle_t** _Arg)
	{
		*(_ctl_led_handle_t**)_This = *_Arg;
		return _This;
	}

	/// <summary>
	/// Copies the LED state pointer at *_This_arg into the view's first word.
	/// </summary>
	internal static unsafe SizedBlob27* InitLedStateView(SizedBlob27* _This, _Exact_args_t _Args, _ctl_led_state_t** _This_arg)
	{
		*(_ctl_led_state_t**)_This = *_This_arg;
		return _This;
	}

	/// <summary>
	/// Copies the LED properties pointer at *_This_arg into the view's first word.
	/// </summary>
	internal static unsafe SizedBlob25* InitLedPropertiesView(SizedBlob25* _This, _Exact_args_t _Args, _ctl_led_properties_t** _This_arg)
	{
		*(_ctl_led_properties_t**)_This = *_This_arg;
		return _This;
	}

	/// <summary>
	/// Copies the uint value itself, not a pointer to it, into the view's first four bytes.
	/// </summary>
	internal static unsafe SizedBlob69* InitUintView(SizedBlob69* _This, _Exact_args_t _Args, uint* _This_arg)
	{
		*(uint*)_This = *_This_arg;
		return _This;
	}

	/// <summary>
	/// Copies the LED state pointer into the slot's first word.
	/// </summary>
	internal static unsafe NativeLedStateSlot* StoreLedStateSlot(NativeLedStateSlot* _This, _ctl_led_state_t** _Arg)
	{
		*(_ctl_led_state_t**)_This = *_Arg;
		return _This;
	}

	/// <summary>
	/// Copies the LED properties pointer into the slot's first word.
	/// </summary>
	internal static unsafe NativeLedPropertiesSlot* StoreLedPropertiesSlot(NativeLedPropertiesSlot* _This, _ctl_led_properties_t** _Arg)
	{
		*(_ctl_led_properties_t**)_This = *_Arg;
		return _This;
	}

	/// <summary>
	/// Copies the handle-buffer pointer into the first word of _This.
	/// </summary>
	internal static unsafe SizedBlob21* InitLedHandleSlot(SizedBlob21* _This, _Exact_args_t _Args, _ctl_led_handle_t*** _This_arg)
	{
		*(_ctl_led_handle_t***)_This = *_This_arg;
		return _This;
	}

	/// <summary>
	/// Stores the uint by value, so later writes through _Arg do not reach the slot.
	/// </summary>
	internal static unsafe NativeUintSlot* StoreUintSlot(NativeUintSlot* _This, uint* _Arg)
	{
		*(uint*)_This = *_Arg;
		return _This;
	}

	/// <summary>
	/// Copies the handle-buffer pointer into the slot's first word.
	/// </summary>
	internal static unsafe NativeLedHandleRefSlot* StoreLedHandleRefSlot(NativeLedHandleRefSlot* _This, _ctl_led_handle_t*** _Arg)
	{
		*(_ctl_led_handle_t***)_This = *_Arg;
		return _This;
	}

	/// <summary>
	/// Has three outcomes: true for codes 0 to 65535; false for exactly three codes, without
	/// logging or throwing; and for any other code an error log plus ZenvonorException. No debug
	/// entry is written.
	/// </summary>
	internal static bool CheckResultAllowingWarnings(_ctl_result_t result, string message, ZALSAREL.Logging.ILogger logger)
	{
		if ((uint)(int)result <= 65535u)
		{
			return true;
		}

		// Subtracting 1073741842 and comparing as unsigned matches only 1073741842, 1073741843 and
		// 1073741844. For example, 1073741843 gives 1 and matches, while 1073741841 gives -1,
		// which as uint is 4294967295 and does not.
		if ((uint)((int)result - 1073741842) <= 2u)
		{
			return false;
		}

		if (logger != null)
		{
			LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
		}

		throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
	}

	/// <summary>
	/// Pairs the name with the value as given, with no conversion.
	/// </summary>
	internal static (string name, object value) MakeEntryObject(string name, object value)
	{
		return (name, value);
	}

	/// <summary>
	/// Boxes the value as double inside the entry.
	/// </summary>
	internal static (string name, object value) MakeEntryDouble(string name, double value)
	{
		return (name, value);
	}

	/// <summary>
	/// Logs seven entries at warning level in the order given; logger must not be null.
	/// </summary>
	internal static void LogWarningEntries(ZALSAREL.Logging.ILogger logger, string message, (string name, object value) entry1, (string name, object value) entry2, (string name, object value) entry3, (string name, object value) entry4, (string name, object value) entry5, (string name, object value) entry6, (string name, object value) entry7)
	{
		logger.Log(ZALSAREL.Logging.LogLevel.Warning, message, new (string name, object value)[] { entry1, entry2, entry3, entry4, entry5, entry6, entry7 });
	}

	/// <summary>
	/// Reads the list's first word as the array start and moves _Pos * 8 bytes from it, so each
	/// point is stepped over as 8 bytes. The byte cast keeps the step in bytes, and _Pos 3 lands 24
	/// bytes past the start.
	/// </summary>
	internal static unsafe _ctl_voltage_frequency_point_t* GetVoltagePointAt(NativeVoltagePointList* _This, ulong _Pos)
	{
		return (_ctl_voltage_frequency_point_t*)((byte*)*(_ctl_voltage_frequency_point_t**)_This + _Pos * 8);
	}

	/// <summary>
	/// The list's first word is the start pointer; together with GetVoltagePointEnd it gives a
	/// half-open range whose length is end minus begin.
	/// </summary>
	internal static unsafe _ctl_voltage_frequency_point_t* GetVoltagePointBegin(NativeVoltagePointList* _This)
	{
		return *(_ctl_voltage_frequency_point_t**)_This;
	}

	internal static unsafe _ctl_voltage_frequency_point_t* GetVoltagePointEnd(NativeVoltagePointList* _This)
	{
		// Returns the second-word pointer, one past the last point in the list.
		return *((_ctl_voltage_frequency_point_t**)_This + 1);
	}

	internal static unsafe NativeVoltagePointIterator* AsVoltagePointIterator(NativeVoltagePointIterator* _This)
	{
		return _This;
	}

	/// <summary>
	/// Uses the same log-then-check order with eleven caller entries, passed after result and
	/// handle to LogDebugManyEntries.
	/// </summary>
	internal static void LogFailureWithHandleDetails(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, (string name, object value) entry1, (string name, object value) entry2, (string name, object value) entry3, (string name, object value) entry4, (string name, object value) entry5, (string name, object value) entry6, (string name, object value) entry7, (string name, object value) entry8, (string name, object value) entry9, (string name, object value) entry10, (string name, object value) entry11)
	{
		var handleEntry = ("handle", (object)string.Format("{0:X}", (long)handle));
		var resultEntry = ("result", (object)string.Format("{0:X}", (long)(int)result));
		LogDebugManyEntries(logger, message, resultEntry, handleEntry, entry1, entry2, entry3, entry4, entry5, entry6, entry7, entry8, entry9, entry10, entry11);

		if ((uint)(int)result > 65535u)
		{
			if (logger != null)
			{
				LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
			}

			throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
		}
	}

	/// <summary>
	/// Logs one caller entry after result and handle through LogWithThreeFields, then applies the
	/// same failure check as the other throwing helpers.
	/// </summary>
	internal static void LogFailureWithHandleEntry(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, (string name, object value) entry)
	{
		var handleEntry = ("handle", (object)string.Format("{0:X}", (long)handle));
		var resultEntry = ("result", (object)string.Format("{0:X}", (long)(int)result));
		LogWithThreeFields(logger, message, resultEntry, handleEntry, entry);

		if ((uint)(int)result > 65535u)
		{
			if (logger != null)
			{
				LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
			}

			throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
		}
	}

	/// <summary>
	/// Logs result and handle through LogInfoWithTwoFields, then applies the same three-way rule as
	/// CheckResultAllowingWarnings: true for 0 to 65535, false for 1073741842 to 1073741844, and a
	/// throw otherwise. The log is written before the outcome is known, so successes and failures
	/// both appear.
	/// </summary>
	internal static bool TryCheckResultWithHandle(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message)
	{
		var handleEntry = ("handle", (object)string.Format("{0:X}", (long)handle));
		var resultEntry = ("result", (object)string.Format("{0:X}", (long)(int)result));
		LogInfoWithTwoFields(logger, message, resultEntry, handleEntry);

		if ((uint)(int)result <= 65535u)
		{
			return true;
		}

		if ((uint)((int)result - 1073741842) <= 2u)
		{
			return false;
		}

		if (logger != null)
		{
			LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
		}

		throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
	}

	/// <summary>
	/// Throw-only counterpart of TryCheckResultWithHandle: after the same info log, it throws for
	/// any unsigned result above 65535, including the three codes for which the Try version returns
	/// false.
	/// </summary>
	internal static void CheckResultWithHandle(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message)
	{
		var handleEntry = ("handle", (object)string.Format("{0:X}", (long)handle));
		var resultEntry = ("result", (object)string.Format("{0:X}", (long)(int)result));
		LogInfoWithTwoFields(logger, message, resultEntry, handleEntry);

		if ((uint)(int)result > 65535u)
		{
			if (logger != null)
			{
				LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
			}

			throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
		}
	}

	internal static unsafe _ctl_voltage_frequency_point_t* AsVoltagePointRef(_ctl_voltage_frequency_point_t* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe NativeVoltagePointIterator* CopyVoltagePointIterator(NativeVoltagePointIterator* _This, NativeVoltagePointIterator* _Other)
	{
		return _This;
	}

	/// <summary>
	/// Voltage point node move, using the same read, clear and store order, so the source holder is
	/// left null.
	/// </summary>
	internal static unsafe SizedBlob73* MoveFromVoltagePointHolder(SizedBlob73* _This, SizedBlob85* _Right)
	{
		var _Right_ptr_val = *(VoltagePointNode**)_Right;
		*(VoltagePointNode**)_Right = (VoltagePointNode*)0;
		*(VoltagePointNode**)_This = _Right_ptr_val;
		return _This;
	}
}
