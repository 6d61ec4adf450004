/*
 * Low-level helpers for a native display-control wrapper, split into two groups. The first group
 * works on raw native memory. It passes pointers through, reinterprets addresses as other types,
 * and moves or releases a single 8-byte pointer held in small holder structs. It also sizes,
 * allocates and frees buffers of 2-byte chars and of 8-byte map entries, and the free calls must
 * be given the same element counts the allocation used. The second group works at display level:
 * it checks result codes and throws on failure after logging structured fields, converts between
 * wire color models or depth bitmasks and UI enums, clamps doubles through pointers, and routes
 * color-format get and restore requests through pjq.
 */
using System;
using System.Runtime.CompilerServices;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONOR;
using Std.Native;

internal partial class NativeModule
{
	internal static unsafe NativeCppBlock* AssignIfChanged(NativeCppBlock* self, NativeCppBlock* _Right)
	{
		// Self-assignment guard: when both pointers are the same address, neither opo nor ooo
		// runs. Otherwise opo runs on self before ooo receives _Right, and the same self pointer
		// is returned so calls can be chained.
		if ((nint)self == (nint)_Right)
		{
			return self;
		}
		opo(self);
		ooo(self, _Right);
		return self;
	}

	/// <summary>
	/// Returns its argument unchanged; the pointer is never dereferenced.
	/// </summary>
	internal static unsafe AllocatorPointer* ForwardAacPointer(AllocatorPointer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe AllocatorPointer* EchoAacPointer(AllocatorPointer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NodeAllocator* EchoAaePointer(NodeAllocator* _Val)
	{
		return _Val;
	}

	internal static unsafe void NoOpCtPair(NativeCppBlock* self, NativeCppBlock* _Right)
	{
	}

	/// <summary>
	/// Copies one 8-byte pointer value from source into _Location and returns _Location. Both slots
	/// must be valid and writable.
	/// </summary>
	internal static unsafe char** CopyCharPointer(char** _Location, char** source)
	{
		*(long*)_Location = *(long*)source;
		return _Location;
	}

	internal static unsafe char** EchoCharPointerRef(char** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void CopyCharPointerValue(char** _Obj, char** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	/// <summary>
	/// long.MaxValue, which is the largest count whose doubling to a byte size still fits in 64
	/// bits. AllocateDoubledBuffer enforces the same bound.
	/// </summary>
	internal static unsafe ulong MaxSizeForAac(AllocatorPointer* allocator)
	{
		return 9223372036854775807uL;
	}

	/// <summary>
	/// Reinterprets the same address as an AllocatorPointer, with no offset applied.
	/// </summary>
	internal static unsafe AllocatorPointer* CastAalToAac(AllocatorRef* self)
	{
		return (AllocatorPointer*)self;
	}

	internal static unsafe AllocatorPointer* CastCtToAac(NativeCppBlock* self)
	{
		return (AllocatorPointer*)self;
	}

	/// <summary>
	/// One less than the limit reported by MaxSizeForAac.
	/// </summary>
	internal static unsafe ulong MaxSizeForCt(NativeCppBlock* self)
	{
		return 9223372036854775806uL;
	}

	/// <summary>
	/// Doubles a char count into a byte count. Counts above long.MaxValue call lwe before the
	/// multiplication is reached.
	/// </summary>
	internal static ulong DoubleCount(ulong _Count)
	{
		if (_Count > 9223372036854775807L)
		{
			lwe();
		}
		return _Count * 2;
	}

	internal static unsafe char* AllocateDoubledBuffer(AllocatorPointer* self, ulong _Count)
	{
		if (_Count > 9223372036854775807L)
		{
			lwe();
		}
		ulong _Num = _Count * 2;
		void* result;
		if (_Num == 0)
		{
			result = null;
		}
		else if (_Num >= 4096)
		{
			result = lwf(_Num);
		}
		else
		{
			result = @new(_Num);
		}
		return (char*)result;
	}

	/// <summary>
	/// Reads the count through the pointer and allocates that many chars. The value at _Count is
	/// left unchanged.
	/// </summary>
	internal static unsafe char* AllocateBufferFromCountPointer(AllocatorPointer* _Al, ulong* _Count)
	{
		return AllocateDoubledBuffer(_Al, (ulong)(*(long*)_Count));
	}

	/// <summary>
	/// Allocates one char more than *_Capacity, then restores the caller's value. For example, a
	/// capacity of 15 allocates 16 chars (32 bytes), and the caller still sees 15 afterwards.
	/// Because of this extra slot, FreeGrownCharBuffer adds 2 bytes when it frees the buffer.
	/// </summary>
	internal static unsafe char* AllocateBufferAfterIncrement(AllocatorPointer* _Al, ulong* _Capacity)
	{
		*(long*)_Capacity = *(long*)_Capacity + 1;
		ulong _Real_size = (ulong)(*(long*)_Capacity);
		char* ptr = AllocateDoubledBuffer(_Al, _Real_size);
		*(long*)_Capacity = *(long*)_Capacity + -1;
		return ptr;
	}

	internal static unsafe char* EchoCharPointer(char* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe char** CopyCharPointerLocation(char** _Location, char** source)
	{
		*(long*)_Location = *(long*)source;
		return _Location;
	}

	internal static unsafe char** EchoCharPointerValue(char** _Val)
	{
		return _Val;
	}

	internal static unsafe char** EchoCharPointerArg(char** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AssignCharPointerValue(char** _Obj, char** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	/// <summary>
	/// Frees a buffer from AllocateDoubledBuffer. The byte size is recomputed as _Count * 2, so
	/// _Count must equal the count used for the allocation.
	/// </summary>
	internal static unsafe void FreeCharBuffer(AllocatorPointer* self, char* _Ptr, ulong _Count)
	{
		lux((void*)_Ptr, _Count * 2);
	}

	/// <summary>
	/// Pairs with AllocateBufferAfterIncrement: for a capacity of 15, it frees 15 * 2 + 2 = 32
	/// bytes, the same 16 chars that were allocated.
	/// </summary>
	internal static unsafe void FreeGrownCharBuffer(AllocatorPointer* _Al, char* _Old_ptr, ulong _Capacity)
	{
		lux((void*)_Old_ptr, _Capacity * 2 + 2);
	}

	internal static unsafe void ReleaseCharPointer(char** _Obj)
	{
	}

	internal static unsafe void ReleaseBxty(NodeAllocator.AllocatorBlock* self)
	{
	}

	internal static unsafe AllocatorPointer* PassAacPointer(AllocatorPointer* self)
	{
		return self;
	}

	internal static unsafe void DisposeBxty(NodeAllocator.AllocatorBlock* self)
	{
	}

	internal static unsafe void ReleaseAae(NodeAllocator* self)
	{
	}

	internal static unsafe void ReleaseAal(AllocatorRef* self)
	{
	}

	internal static unsafe AllocatorPointer* CastAalToAacPointer(AllocatorRef* self)
	{
		return (AllocatorPointer*)self;
	}

	internal static unsafe AllocatorPointer* CastCtToAacPointer(NativeCppBlock* self)
	{
		return (AllocatorPointer*)self;
	}

	internal static unsafe void DisposeAae(NodeAllocator* self)
	{
	}

	/// <summary>
	/// Copies a single 2-byte char value from _Right into _Left.
	/// </summary>
	internal unsafe static void CopyUshortValue(char* _Left, char* _Right)
	{
		*(short*)_Left = *(short*)_Right;
	}

	/// <summary>
	/// Fetches the combined-display values before checking the flag, so that fetch happens on every
	/// call. UpdateCombinedDisplay runs only when the display's information reports a combined
	/// display. The cast throws InvalidCastException if Information is not a
	/// ZenvonorDisplayInformation.
	/// </summary>
	internal static void UpdateCombinedDisplayIfNeeded(ZenvonorDisplay display)
	{
		bool isCombined = true;
		ZenvonorDisplayCombined combined = display.GetCombinedDisplayValues();
		if (((ZenvonorDisplayInformation)display.Information).IsCombinedDisplay == isCombined)
		{
			combined.UpdateCombinedDisplay();
		}
	}

	/// <summary>
	/// Truncates the root and squares it back. For example, 16 gives 4 * 4 = 16 and returns true,
	/// while 15 gives 3 * 3 = 9 and returns false. Negative input returns false before Math.Sqrt is
	/// called.
	/// </summary>
	internal static bool IsPerfectSquare(int number)
	{
		if (number >= 0)
		{
			double num = Math.Floor(Math.Sqrt(number));
			return (int)(num * num) == number;
		}
		return false;
	}

	internal static double SqrtOfInt(int _Left)
	{
		return Math.Sqrt(_Left);
	}

	/// <summary>
	/// Placement form: returns _Where as given, and size and tag are not read.
	/// </summary>
	internal unsafe static void* PlaceAt(ulong size, void* _Where, v.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns CTL_RESULT_ERROR_GENERIC_END without reading display or resetFeatures.
	/// </summary>
	internal static _ctl_result_t ResetDisplayFeatures(ZenvonorDisplay display, uint resetFeatures)
	{
		return _ctl_result_t.CTL_RESULT_ERROR_GENERIC_END;
	}

	/// <summary>
	/// Packs the eight name/value pairs in argument order and logs them at LogLevel.Error.
	/// </summary>
	internal static void LogEightFieldsDebug(ILogger logger, string message, (string, object) field1, (string, object) field2, (string, object) field3, (string, object) field4, (string, object) field5, (string, object) field6, (string, object) field7, (string, object) field8)
	{
		(string, object)[] item = new (string, object)[8] { field1, field2, field3, field4, field5, field6, field7, field8 };
		logger.Log(LogLevel.Error, message, item);
	}

	/// <summary>
	/// The vector's first 8 bytes hold the base address, and each entry is 8 bytes wide. For
	/// example, _Pos 3 yields base + 24. No bounds check is made against the vector's size.
	/// </summary>
	internal static unsafe _ctl_lace_lux_aggr_map_entry_t* GetEntryAt(EntryVector* vector, ulong _Pos)
	{
		return (_ctl_lace_lux_aggr_map_entry_t*)((long)(_Pos * 8) + *(long*)vector);
	}

	internal static unsafe _ctl_lace_lux_aggr_map_entry_t* GetEntryBase(EntryVector* vector)
	{
		// Reads the base entry pointer stored in the vector's first 8 bytes.
		return *(_ctl_lace_lux_aggr_map_entry_t**)vector;
	}

	internal static unsafe EntryAllocator* PassEntryAllocator(EntryAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// Always logs first, with the result as hex and the handle as hex. The result is sign-extended
	/// to long before formatting, so -1 prints as FFFFFFFFFFFFFFFF. A code counts as a failure when
	/// its unsigned value exceeds 0xFFFF. For example, 0x10000 and every negative code throw, while
	/// 0 through 0xFFFF return normally.
	/// </summary>
	internal static void ThrowOnFailureWithHandle(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) context)
	{
		string obj = handle.ToString("X");
		(string, object) handles = ("result", ((long)(int)result).ToString("X"));
		LogWithThreeFields(logger, message, handles, ("handle", obj), context);
		if ((uint)result > 65535u)
		{
			// When the logger is null, this error line is skipped but the exception is still
			// thrown.
			if (logger != null)
			{
				LogError(logger, ZenvonorException.createMessage(result, message));
			}
			throw new ZenvonorException(result, message);
		}
	}

	/// <summary>
	/// Same check-and-throw rule as ThrowOnFailureWithHandle. The initial log goes through
	/// LogInfoWithFourFields and carries config and status as well.
	/// </summary>
	internal static void ThrowOnFailureWithTwoFields(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) config, (string, object) status)
	{
		string text = ((long)(int)result).ToString("X");
		(string, object) handles = ("result", text);
		LogInfoWithFourFields(logger, message, handles, ("handle", handle.ToString("X")), config, status);
		if ((uint)result > 65535u)
		{
			if (logger != null)
			{
				LogError(logger, ZenvonorException.createMessage(result, message));
			}
			throw new ZenvonorException(result, message);
		}
	}

	/// <summary>
	/// Same rule again, and the initial line is logged through LogNineFields. The fields are passed
	/// positionally, so resultInfo lands in LogNineFields' context slot and the handle lands in its
	/// result slot.
	/// </summary>
	internal static void ThrowOnFailureWithNineFields(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) context, (string, object) domain, (string, object) step, (string, object) provider, (string, object) pidRate, (string, object) iGain, (string, object) dGain)
	{
		(string, object) resultInfo = ("result", ((long)(int)result).ToString("X"));
		LogNineFields(logger, message, resultInfo, ("handle", handle.ToString("X")), context, domain, step, provider, pidRate, iGain, dGain);
		if ((uint)result > 65535u)
		{
			if (logger != null)
			{
				LogError(logger, ZenvonorException.createMessage(result, message));
			}
			throw new ZenvonorException(result, message);
		}
	}

	internal static unsafe _ctl_lace_lux_aggr_map_entry_t* EchoEntryPointer(_ctl_lace_lux_aggr_map_entry_t* _Ptr)
	{
		return _Ptr;
	}

	[SpecialName]
	internal static unsafe EntryAllocator* AssignEntryAllocator(EntryAllocator* self, EntryAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Transfers ownership of the node pointer: the pointer is read from _Right, _Right is zeroed,
	/// and self receives the pointer. After the call only self holds the node.
	/// </summary>
	internal static unsafe SizedBlob73* MoveAbkIntoGn(SizedBlob73* self, SizedBlob112* _Right)
	{
		EntryNode* ptr = *(EntryNode**)_Right;
		*(long*)_Right = 0L;
		*(EntryNode**)self = ptr;
		return self;
	}

	/// <summary>
	/// Packs the nine pairs in the order given and logs them at LogLevel.Advanced.
	/// </summary>
	internal static void LogNineFields(ILogger logger, string message, (string, object) context, (string, object) result, (string, object) handle, (string, object) domain, (string, object) step, (string, object) provider, (string, object) pidRate, (string, object) iGain, (string, object) dGain)
	{
		(string, object)[] item = new (string, object)[9] { context, result, handle, domain, step, provider, pidRate, iGain, dGain };
		logger.Log(LogLevel.Advanced, message, item);
	}

	internal static unsafe EntryAllocator* EchoAbeArg(EntryAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyEntryRange(_ctl_lace_lux_aggr_map_entry_t* _First, _ctl_lace_lux_aggr_map_entry_t* _Last, EntryAllocator* _Al)
	{
	}

	internal unsafe static bool AlwaysEqualIterators(LinkNode* _Lhs, LinkNode* _Rhs)
	{
		return true;
	}

	/// <summary>
	/// Treats the vector's own address as its allocator, with no offset applied.
	/// </summary>
	internal static unsafe EntryAllocator* CastAbdToAbe(EntryVector* self)
	{
		return (EntryAllocator*)self;
	}

	/// <summary>
	/// Frees _Count entries of 8 bytes each. The count must match the one passed to
	/// AllocateEntries.
	/// </summary>
	internal static unsafe void FreeEntryBlock(EntryAllocator* self, _ctl_lace_lux_aggr_map_entry_t* _Ptr, ulong _Count)
	{
		lux((void*)_Ptr, _Count * 8);
	}

	internal static unsafe _ctl_display_output_handle_t** EchoOutputHandlePointer(_ctl_display_output_handle_t** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _ctl_lace_config_t** EchoLaceConfigPointer(_ctl_lace_config_t** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Overwrites the holder's single slot with _Ptr. Any previous pointer in that slot is lost,
	/// not freed.
	/// </summary>
	internal static unsafe SizedBlob112* StoreAblPointer(SizedBlob112* self, EntryNode* _Ptr)
	{
		*(long*)self = (long)_Ptr;
		return self;
	}

	internal static unsafe EntryIterator* EchoAbo(EntryIterator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Only the 8-byte node pointer from source is stored; tag and _Val1 are not read.
	/// </summary>
	internal static unsafe CompressedPair* ConstructHlFromAbl(CompressedPair* self, _One_then_variadic_args_t tag, EntryIterator* _Val1, EntryNode** source)
	{
		*(long*)self = *(long*)source;
		return self;
	}

	internal static unsafe LinkNode* EchoLl(LinkNode* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DisposeAbp(EntryNodeBase* self)
	{
	}

	internal static unsafe EntryIterator* CastAbqToAbo(EntryIteratorRef* self)
	{
		return (EntryIterator*)self;
	}

	/// <summary>
	/// Hands the stored pointer to the caller and zeroes the holder, so the holder no longer refers
	/// to the node.
	/// </summary>
	internal static unsafe EntryNode* ReleaseAblFromAbk(SizedBlob112* self)
	{
		long num = *(long*)self;
		*(long*)self = 0L;
		return (EntryNode*)num;
	}

	internal static unsafe EntryIterator* CastAbkToAbo(SizedBlob112* self)
	{
		return (EntryIterator*)self;
	}

	internal static unsafe EntryAllocator* CastAbfToAbe(EntryAllocatorRef* self)
	{
		return (EntryAllocator*)self;
	}

	internal static unsafe _ctl_lace_lux_aggr_map_entry_t* AllocateEntriesFromCountPointer(EntryAllocator* _Al, ulong* _Count)
	{
		return AllocateEntries(_Al, (ulong)(*(long*)_Count));
	}

	/// <summary>
	/// ulong.MaxValue / 8, the largest entry count whose byte size (count * 8) fits in 64 bits.
	/// MaxAbeCount and AllocateEntries use the same bound.
	/// </summary>
	internal static unsafe ulong MaxEntryCount(EntryVector* self)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe AllocatorRef2* EchoIe(AllocatorRef2* self, EntryIterator* other)
	{
		return self;
	}

	internal static unsafe EntryIteratorRef* ConstructAbqFromAbl(EntryIteratorRef* self, _Zero_then_variadic_args_t tag, EntryNode** source)
	{
		*(long*)self = *(long*)source;
		return self;
	}

	internal static unsafe EntryNode** EchoAblPointer(EntryNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _ctl_lace_lux_aggr_map_entry_t* EchoLaceEntry(_ctl_lace_lux_aggr_map_entry_t* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe _ctl_lace_config_t** CastAbsToConfigPointer(ConfigTuple* _Tuple)
	{
		return (_ctl_lace_config_t**)_Tuple;
	}

	/// <summary>
	/// Stores the new pointer and returns the one it replaced. The caller becomes responsible for
	/// the returned node.
	/// </summary>
	internal static unsafe EntryNode* ExchangeAblPointer(EntryNode** _Val, void** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (EntryNode*)num;
	}

	internal static unsafe ulong MaxAbeCount(EntryAllocator* allocator)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe EntryAllocator* CastAbdToAbePointer(EntryVector* self)
	{
		return (EntryAllocator*)self;
	}

	internal static unsafe _ctl_lace_lux_aggr_map_entry_t* AllocateEntries(EntryAllocator* self, ulong _Count)
	{
		if (_Count > 2305843009213693951L)
		{
			lwe();
		}
		ulong _Num = _Count * 8;
		void* result;
		if (_Num == 0)
		{
			result = null;
		}
		else if (_Num >= 4096)
		{
			result = lwf(_Num);
		}
		else
		{
			result = @new(_Num);
		}
		return (_ctl_lace_lux_aggr_map_entry_t*)result;
	}

	internal static unsafe EntryNode** EchoAblSlot(EntryNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe EntryAllocator* CastAbfToAbePointer(EntryAllocatorRef* self)
	{
		return (EntryAllocator*)self;
	}

	/// <summary>
	/// Copies the 8-byte config pointer into self; tag is not read.
	/// </summary>
	internal static unsafe SizedBlob20* ConstructAbtFromConfig(SizedBlob20* self, _Exact_args_t tag, _ctl_lace_config_t** _This_arg)
	{
		*(long*)self = *(long*)_This_arg;
		return self;
	}

	internal static unsafe OutputHandleIterator* ConstructAbuFromOutput(OutputHandleIterator* self, _ctl_display_output_handle_t** _Arg)
	{
		*(long*)self = *(long*)_Arg;
		return self;
	}

	internal static unsafe ConfigHandleIterator* ConstructAbvFromConfig(ConfigHandleIterator* self, _ctl_lace_config_t** _Arg)
	{
		*(long*)self = *(long*)_Arg;
		return self;
	}

	internal static unsafe LinkNode* EchoLlPointer(LinkNode* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void NoOpSbytePair(sbyte** _First, sbyte** _Last)
	{
	}

	/// <summary>
	/// Dereferences the iterator slot to return the current element pointer.
	/// </summary>
	internal static unsafe sbyte* ReadSbytePointer(sbyte** _It)
	{
		return *_It;
	}

	internal static unsafe HandleWrapper* EchoHi(HandleWrapper* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the enum as its int value, so the log field shows a number rather than the member
	/// name.
	/// </summary>
	internal static (string, object) MakePowerSourceField(string name, _ctl_power_source_t value)
	{
		(string, object) result = (name, (int)value);
		return result;
	}

	/// <summary>
	/// Same failure rule as the other ThrowOnFailure helpers. The initial log goes through
	/// LogWithSixFields and carries the four extra context fields after result and handle.
	/// </summary>
	internal static void ThrowOnFailureWithFour(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) domain, (string, object) step, (string, object) provider, (string, object) context)
	{
		string obj = handle.ToString("X");
		(string, object) handles = ("result", ((long)(int)result).ToString("X"));
		LogWithSixFields(logger, message, handles, ("handle", obj), domain, step, provider, context);
		if ((uint)result > 65535u)
		{
			if (logger != null)
			{
				LogError(logger, ZenvonorException.createMessage(result, message));
			}
			throw new ZenvonorException(result, message);
		}
	}

	/// <summary>
	/// Same failure rule; the six extra fields follow result and handle in the log written by
	/// LogEightFieldsInfo.
	/// </summary>
	internal static void ThrowOnFailureWithSix(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) option, (string, object) property, (string, object) value, (string, object) displayPowerGuardband, (string, object) logicalDisplayindex, (string, object) id)
	{
		string text = ((long)(int)result).ToString("X");
		(string, object) handles = ("result", text);
		LogEightFieldsInfo(logger, message, handles, ("handle", handle.ToString("X")), option, property, value, displayPowerGuardband, logicalDisplayindex, id);
		if ((uint)result > 65535u)
		{
			if (logger != null)
			{
				LogError(logger, ZenvonorException.createMessage(result, message));
			}
			throw new ZenvonorException(result, message);
		}
	}

	/// <summary>
	/// Moves the settings node pointer out of _Right and into self, zeroing _Right so the pointer
	/// is held in only one place.
	/// </summary>
	internal static unsafe SizedBlob73* MoveAchIntoGn(SizedBlob73* self, SizedBlob116* _Right)
	{
		PowerSettingsNode* ptr = *(PowerSettingsNode**)_Right;
		*(long*)_Right = 0L;
		*(PowerSettingsNode**)self = ptr;
		return self;
	}

	/// <summary>
	/// The same ownership move as MoveAchIntoGn, but for a caps node pointer.
	/// </summary>
	internal static unsafe SizedBlob73* MoveAciIntoGn(SizedBlob73* self, SizedBlob115* _Right)
	{
		PowerCapsNode* ptr = *(PowerCapsNode**)_Right;
		*(long*)_Right = 0L;
		*(PowerCapsNode**)self = ptr;
		return self;
	}

	/// <summary>
	/// Logs the eight pairs in order at LogLevel.Advanced.
	/// </summary>
	internal static void LogEightFieldsInfo(ILogger logger, string message, (string, object) context, (string, object) result, (string, object) option, (string, object) property, (string, object) value, (string, object) displayPowerGuardband, (string, object) logicalDisplayindex, (string, object) id)
	{
		(string, object)[] item = new (string, object)[8] { context, result, option, property, value, displayPowerGuardband, logicalDisplayindex, id };
		logger.Log(LogLevel.Advanced, message, item);
	}

	internal static unsafe _ctl_power_optimization_settings_t** EchoPowerSettingsPointer(_ctl_power_optimization_settings_t** _Arg)
	{
		return _Arg;
	}

	internal static unsafe SizedBlob116* StoreAckPointer(SizedBlob116* self, PowerSettingsNode* _Ptr)
	{
		*(long*)self = (long)_Ptr;
		return self;
	}

	internal static unsafe PowerSettingsAllocator* EchoAcl(PowerSettingsAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe CompressedPair* ConstructHlFromAck(CompressedPair* self, _One_then_variadic_args_t tag, PowerSettingsAllocator* _Val1, PowerSettingsNode** source)
	{
		*(long*)self = *(long*)source;
		return self;
	}

	internal static unsafe _ctl_power_optimization_caps_t** EchoPowerCapsPointer(_ctl_power_optimization_caps_t** _Arg)
	{
		return _Arg;
	}

	internal static unsafe SizedBlob115* StoreAcjPointer(SizedBlob115* self, PowerCapsNode* _Ptr)
	{
		*(long*)self = (long)_Ptr;
		return self;
	}

	internal static unsafe PowerCapsAllocator* EchoAcm(PowerCapsAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe CompressedPair* ConstructHlFromAcj(CompressedPair* self, _One_then_variadic_args_t tag, PowerCapsAllocator* _Val1, PowerCapsNode** source)
	{
		*(long*)self = *(long*)source;
		return self;
	}

	internal static unsafe PowerCapsAllocator* CastAcnToAcm(PowerCapsIterator* self)
	{
		return (PowerCapsAllocator*)self;
	}

	/// <summary>
	/// Returns the caps node pointer and clears the holder.
	/// </summary>
	internal static unsafe PowerCapsNode* ReleaseAcjFromAci(SizedBlob115* self)
	{
		long num = *(long*)self;
		*(long*)self = 0L;
		return (PowerCapsNode*)num;
	}

	internal static unsafe PowerCapsAllocator* CastAciToAcm(SizedBlob115* self)
	{
		return (PowerCapsAllocator*)self;
	}

	internal static unsafe PowerSettingsAllocator* CastAcoToAcl(PowerSettingsIterator* self)
	{
		return (PowerSettingsAllocator*)self;
	}

	/// <summary>
	/// Returns the settings node pointer and clears the holder.
	/// </summary>
	internal static unsafe PowerSettingsNode* ReleaseAckFromAch(SizedBlob116* self)
	{
		long num = *(long*)self;
		*(long*)self = 0L;
		return (PowerSettingsNode*)num;
	}

	internal static unsafe PowerSettingsAllocator* CastAchToAcl(SizedBlob116* self)
	{
		return (PowerSettingsAllocator*)self;
	}

	internal static unsafe AllocatorRef2* EchoIeWithAcl(AllocatorRef2* self, PowerSettingsAllocator* other)
	{
		return self;
	}

	internal static unsafe AllocatorRef2* EchoIeWithAcm(AllocatorRef2* self, PowerCapsAllocator* other)
	{
		return self;
	}

	internal static unsafe PowerSettingsIterator* ConstructAcoFromAck(PowerSettingsIterator* self, _Zero_then_variadic_args_t tag, PowerSettingsNode** source)
	{
		*(long*)self = *(long*)source;
		return self;
	}

	internal static unsafe PowerSettingsNode** EchoAckSlot(PowerSettingsNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe PowerCapsIterator* ConstructAcnFromAcj(PowerCapsIterator* self, _Zero_then_variadic_args_t tag, PowerCapsNode** source)
	{
		*(long*)self = *(long*)source;
		return self;
	}

	internal static unsafe PowerCapsNode** EchoAcjSlot(PowerCapsNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _ctl_power_optimization_caps_t** CastAcpToCapsPointer(PowerCapsTuple* _Tuple)
	{
		return (_ctl_power_optimization_caps_t**)_Tuple;
	}

	internal static unsafe _ctl_power_optimization_settings_t** CastAcqToSettingsPointer(PowerSettingsTuple* _Tuple)
	{
		return (_ctl_power_optimization_settings_t**)_Tuple;
	}

	/// <summary>
	/// Swaps in the new caps pointer and returns the previous one.
	/// </summary>
	internal static unsafe PowerCapsNode* ExchangeAcjPointer(PowerCapsNode** _Val, void** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (PowerCapsNode*)num;
	}

	internal static unsafe PowerSettingsNode* ExchangeAckPointer(PowerSettingsNode** _Val, void** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (PowerSettingsNode*)num;
	}

	internal static unsafe PowerSettingsNode** EchoAckPointerRef(PowerSettingsNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe PowerCapsNode** EchoAcjPointerRef(PowerCapsNode** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the 8-byte caps pointer into self.
	/// </summary>
	internal static unsafe SizedBlob40* ConstructAcrFromCaps(SizedBlob40* self, _Exact_args_t tag, _ctl_power_optimization_caps_t** _This_arg)
	{
		*(long*)self = *(long*)_This_arg;
		return self;
	}

	internal static unsafe SizedBlob41* ConstructAcsFromSettings(SizedBlob41* self, _Exact_args_t tag, _ctl_power_optimization_settings_t** _This_arg)
	{
		*(long*)self = *(long*)_This_arg;
		return self;
	}

	/// <summary>
	/// Overwrites the reference's slot with the caps pointer and returns self for chaining.
	/// </summary>
	internal static unsafe PowerCapsRef* AssignActFromCaps(PowerCapsRef* self, _ctl_power_optimization_caps_t** _Arg)
	{
		*(long*)self = *(long*)_Arg;
		return self;
	}

	internal static unsafe PowerSettingsRef* AssignAcuFromSettings(PowerSettingsRef* self, _ctl_power_optimization_settings_t** _Arg)
	{
		*(long*)self = *(long*)_Arg;
		return self;
	}

	/// <summary>
	/// Returns a pointer to one of the three inputs, never a new value. For example, with min 1 and
	/// max 3, value 0 yields min, 5 yields max, and 2 yields the value itself. The max test
	/// compares against the original value, not the already-clamped one. A NaN value fails both
	/// comparisons, so a pointer to the NaN comes back.
	/// </summary>
	internal static unsafe double* ClampDouble(double* _Val, double* _Min_val, double* _Max_val)
	{
		double* val = ((!(*_Val < *_Min_val)) ? _Val : _Min_val);
		double* result = ((!(*_Max_val < *_Val)) ? val : _Max_val);
		return result;
	}

	/// <summary>
	/// Gives the same result as ClampDouble; _Pred is not read.
	/// </summary>
	internal static unsafe double* ClampDoubleWithPredicate(double* _Val, double* _Min_val, double* _Max_val, DoublePredicate _Pred)
	{
		double* val = ((!(*_Val < *_Min_val)) ? _Val : _Min_val);
		double* result = ((!(*_Max_val < *_Val)) ? val : _Max_val);
		return result;
	}

	[SpecialName]
	internal static unsafe DoubleAllocator* AssignAcz(DoubleAllocator* self, DoubleAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Strict less-than, so equal values and any comparison involving NaN return false.
	/// </summary>
	internal static unsafe bool IsDoubleLess(DoublePredicate* self, double* _Left, double* _Right)
	{
		return *_Left < *_Right;
	}

	/// <summary>
	/// Requests the current wire format by passing the GET operation to pjq.
	/// </summary>
	internal static _ctl_get_set_wire_format_config_t GetColorFormatAndDepth(ZenvonorDisplay display)
	{
		return pjq(display, _ctl_wire_format_operation_type_t.CTL_WIRE_FORMAT_OPERATION_TYPE_GET);
	}

	/// <summary>
	/// Passes RESTORE_DEFAULT to pjq and discards whatever it returns.
	/// </summary>
	internal static void ApplyColorFormatReset(ZenvonorDisplay display)
	{
		pjq(display, _ctl_wire_format_operation_type_t.CTL_WIRE_FORMAT_OPERATION_TYPE_RESTORE_DEFAULT);
	}

	/// <summary>
	/// The four known color models map one to one. Any other value, including MAX, becomes
	/// (UIPixelFormat)(-1).
	/// </summary>
	internal static DisplayConstants.UIPixelFormat ToUiPixelFormat(_ctl_wire_format_color_model_t colorModel)
	{
		switch (colorModel)
		{
		case _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_RGB:
			return DisplayConstants.UIPixelFormat.RGB;
		case _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_YCBCR_420:
			return DisplayConstants.UIPixelFormat.YCBCR_420;
		case _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_YCBCR_422:
			return DisplayConstants.UIPixelFormat.YCBCR_422;
		default:
			if (colorModel != _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_YCBCR_444)
			{
				return (DisplayConstants.UIPixelFormat)(-1);
			}
			return DisplayConstants.UIPixelFormat.YCBCR_444;
		}
	}

	/// <summary>
	/// Inverse of ToUiPixelFormat. An unmapped UI format becomes COLOR_MODEL_MAX rather than a
	/// valid model.
	/// </summary>
	internal static _ctl_wire_format_color_model_t ToWireColorModel(DisplayConstants.UIPixelFormat pixelFormat)
	{
		switch (pixelFormat)
		{
		case DisplayConstants.UIPixelFormat.RGB:
			return _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_RGB;
		case DisplayConstants.UIPixelFormat.YCBCR_420:
			return _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_YCBCR_420;
		case DisplayConstants.UIPixelFormat.YCBCR_422:
			return _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_YCBCR_422;
		default:
			if (pixelFormat != DisplayConstants.UIPixelFormat.YCBCR_444)
			{
				return _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_MAX;
			}
			return _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_YCBCR_444;
		}
	}

	/// <summary>
	/// Unmapped color models become NotSupported.
	/// </summary>
	internal static DisplayConstants.PixelFormatFlags ToPixelFormatFlags(_ctl_wire_format_color_model_t colorModel)
	{
		switch (colorModel)
		{
		case _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_RGB:
			return DisplayConstants.PixelFormatFlags.RGB;
		case _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_YCBCR_420:
			return DisplayConstants.PixelFormatFlags.YCBCR_420;
		case _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_YCBCR_422:
			return DisplayConstants.PixelFormatFlags.YCBCR_422;
		default:
			if (colorModel != _ctl_wire_format_color_model_t.CTL_WIRE_FORMAT_COLOR_MODEL_YCBCR_444)
			{
				return DisplayConstants.PixelFormatFlags.NotSupported;
			}
			return DisplayConstants.PixelFormatFlags.YCBCR_444;
		}
	}

	/// <summary>
	/// Checks bits from lowest to highest, and the lowest set bit decides the result. For example,
	/// a mask of 6 (bits 2 and 4) returns BPC_8. A mask with none of the low four bits set returns
	/// (UIColorDepth)(-1).
	/// </summary>
	internal static DisplayConstants.UIColorDepth ToUiColorDepth(uint colorSpace)
	{
		if ((colorSpace & 1) != 0)
		{
			return DisplayConstants.UIColorDepth.BPC_6;
		}
		if ((colorSpace & 2) != 0)
		{
			return DisplayConstants.UIColorDepth.BPC_8;
		}
		if ((colorSpace & 4) != 0)
		{
			return DisplayConstants.UIColorDepth.BPC_10;
		}
		if ((colorSpace & 8) != 0)
		{
			return DisplayConstants.UIColorDepth.BPC_12;
		}
		return (DisplayConstants.UIColorDepth)(-1);
	}

	/// <summary>
	/// Inverse of ToUiColorDepth, returning one bit per depth. Any other depth returns 0x80000000,
	/// which none of the four bit tests in ToUiColorDepth match.
	/// </summary>
	internal static uint ToColorDepthBits(DisplayConstants.UIColorDepth colorDepth)
	{
		switch (colorDepth)
		{
		case DisplayConstants.UIColorDepth.BPC_6:
			return 1u;
		case DisplayConstants.UIColorDepth.BPC_8:
			return 2u;
		case DisplayConstants.UIColorDepth.BPC_10:
			return 4u;
		default:
			if (colorDepth != DisplayConstants.UIColorDepth.BPC_12)
			{
				return unchecked((uint)int.MinValue);
			}
			return 8u;
		}
	}

	/// <summary>
	/// Unlike ToUiColorDepth, this merges every set bit into the flags. For example, a mask of 6
	/// yields BPC_8 | BPC_10, and a mask of 0 stays NotSupported.
	/// </summary>
	internal static DisplayConstants.ColorDepthFlags ToColorDepthFlags(uint colorSpace)
	{
		DisplayConstants.ColorDepthFlags setColorDepth = DisplayConstants.ColorDepthFlags.NotSupported;
		setColorDepth = (((colorSpace & 1) != 0) ? DisplayConstants.ColorDepthFlags.BPC_6 : DisplayConstants.ColorDepthFlags.NotSupported);
		if ((colorSpace & 2) != 0)
		{
			setColorDepth |= DisplayConstants.ColorDepthFlags.BPC_8;
		}
		if ((colorSpace & 4) != 0)
		{
			setColorDepth |= DisplayConstants.ColorDepthFlags.BPC_10;
		}
		if ((colorSpace & 8) != 0)
		{
			setColorDepth |= DisplayConstants.ColorDepthFlags.BPC_12;
		}
		return setColorDepth;
	}

	/// <summary>
	/// Sends the same RESTORE_DEFAULT request as ApplyColorFormatReset.
	/// </summary>
	internal static void resetColorFormatAndDepth(ZenvonorDisplay display)
	{
		pjq(display, _ctl_wire_format_operation_type_t.CTL_WIRE_FORMAT_OPERATION_TYPE_RESTORE_DEFAULT);
	}

	/// <summary>
	/// Stores the enum as its int value for structured logging.
	/// </summary>
	internal static (string, object) MakeColorModelField(string name, _ctl_wire_format_color_model_t value)
	{
		(string, object) result = (name, (int)value);
		return result;
	}

	internal static (string, object) MakeOperationTypeField(string name, _ctl_wire_format_operation_type_t value)
	{
		(string, object) result = (name, (int)value);
		return result;
	}
}
