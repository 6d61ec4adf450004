/*
 * Pointer-level helpers for display configuration and native module handling. Most of them read,
 * write, copy or compare single 8-byte slots that hold iterators, handles or node pointers. Others
 * size and allocate arrays of 64-byte mode records, 72-byte path records, 64-byte nodes and 8-byte
 * elements, and turn driver result codes and Win32 errors into logged exceptions. The allocators
 * check the count against ulong.MaxValue divided by the element size, return null for zero bytes,
 * send 4096 bytes or more to lwf and smaller sizes to @new; the matching release helpers hand the
 * same product to lux. Detach and move helpers clear the source slot as they hand a pointer on,
 * and many members only return or cast their argument.
 */
using System;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers;
using ZALSAREL.Wrappers.ZENVONOR;
using msclr.interop.details;
using Platform.Memory;
using Platform.Threading;
using Std.Native;

internal partial class NativeModule
{
    /// <summary>
    /// Treats the iterator as one 8-byte slot and returns the path pointer stored in it, with no
    /// null check.
    /// </summary>
    internal static unsafe DISPLAYCONFIG_PATH_INFO* ReadPathPointer(PathInfoRef* _It)
    {
        return *(DISPLAYCONFIG_PATH_INFO**)_It;
    }

    /// <summary>
    /// Writes the slot pointer into the first 8 bytes of target and returns target so calls can
    /// chain.
    /// </summary>
    internal static unsafe NativeRef8* AssignPointer(NativeRef8* target, ThreadSlot* _Func)
    {
        *(ThreadSlot**)target = _Func;
        return target;
    }

    /// <summary>
    /// Boxes the enum as an int rather than as the enum, so a log field carries the numeric value;
    /// a member worth 2 becomes ("name", 2).
    /// </summary>
    internal static (string, object) MakeOutputTypeTuple(string name, _ctl_display_output_types_t value)
    {
        return (name, (object)(int)value);
    }

    /// <summary>
    /// modes keeps the base address of the mode array in its first 8 bytes; the result is that base
    /// plus _Pos times 64, the size of one DISPLAYCONFIG_MODE_INFO. For _Pos 3 the address is base
    /// + 192. No check against the array length is made.
    /// </summary>
    internal static unsafe DISPLAYCONFIG_MODE_INFO* OffsetModeInfo(agm* modes, ulong _Pos)
    {
        return (DISPLAYCONFIG_MODE_INFO*)((long)(_Pos * 64ul) + *(long*)modes);
    }

    internal static unsafe DISPLAYCONFIG_MODE_INFO* ReadModePointer(agm* modes)
    {
        return *(DISPLAYCONFIG_MODE_INFO**)modes;
    }

    internal static unsafe ago* GetAllocatorRef(ago* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Two iterators are equal only when their stored 8-byte pointers match, so they must refer to
    /// the same element, not to records with equal contents.
    /// </summary>
    internal static unsafe bool IsPathIteratorEqual(PathInfoRef* left, PathInfoRef* _Right)
    {
        return *(long*)left == *(long*)_Right;
    }

    /// <summary>
    /// Only the path pointer is stored; the container argument does not affect the result.
    /// </summary>
    internal static unsafe agp* InitPathIterator(agp* iterator, DISPLAYCONFIG_PATH_INFO* path, _Container_base0* container)
    {
        *(DISPLAYCONFIG_PATH_INFO**)iterator = path;
        return iterator;
    }

    /// <summary>
    /// Copies the 8-byte pointer from the cursor into the iterator, so both then refer to the same
    /// path record.
    /// </summary>
    internal static unsafe PathInfoRef* CopyIteratorTo(PathInfoSource* source, PathInfoRef* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO* ReadPathFromCursor(PathInfoSource* source)
    {
        return *(DISPLAYCONFIG_PATH_INFO**)source;
    }

    internal static unsafe agq* GetBlockAllocator(agq* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Copies only the first 4 bytes of the header, as an int.
    /// </summary>
    internal static unsafe MemoryBlockHeader* CopyIntValue(MemoryBlockHeader* target, MemoryBlockHeader* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe PathInfoRef* ForwardPathIterator(PathInfoRef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO* ForwardPathPointer(DISPLAYCONFIG_PATH_INFO* _Arg)
    {
        return _Arg;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO** ForwardPathPointerRef(DISPLAYCONFIG_PATH_INFO** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the 8 bytes that _UIt points at, a path pointer, into the iterator slot.
    /// </summary>
    internal static unsafe void StorePathPointer(PathInfoRef* _It, DISPLAYCONFIG_PATH_INFO** _UIt)
    {
        *(long*)_It = *(long*)_UIt;
    }

    /// <summary>
    /// Every call logs the message at info level with four fields in the order result, handle,
    /// first, second, whether or not the call failed. Both values are written in hex. result is
    /// widened through int to long, so a negative code such as -1 is written as FFFFFFFFFFFFFFFF.
    /// </summary>
    internal static void ThrowOnZenvonorError(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) first, (string, object) second)
    {
        (string, object) handleField = ("handle", (object)string.Format("{0:X}", handle.ToInt64()));
        (string, object) resultField = ("result", (object)string.Format("{0:X}", (long)(int)result));
        LogInfoWithFourFields(logger, message, resultField, handleField, first, second);
        // Casting to uint makes negative codes very large, so they fail too: 0 through 0xFFFF
        // return normally, while 0x10000 or any negative value throws.
        if ((uint)result > 65535u)
        {
            // A null logger skips only the error line; the exception is thrown either way.
            if (logger != null)
            {
                LogError(logger, ZenvonorException.createMessage(result, message));
            }
            throw new ZenvonorException(result, message);
        }
    }

    internal static unsafe DISPLAYCONFIG_MODE_INFO* ForwardModePointer(DISPLAYCONFIG_MODE_INFO* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe telvirix* ForwardStatePointer(telvirix* _Val)
    {
        return _Val;
    }

    internal static unsafe telvirix* ForwardStateRef(telvirix* _Val)
    {
        return _Val;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO* ForwardPathCursor(DISPLAYCONFIG_PATH_INFO* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO* ReadPathIteratorTarget(PathInfoRef* iterator)
    {
        return *(DISPLAYCONFIG_PATH_INFO**)iterator;
    }

    internal static unsafe void NoOpIteratorAssign(PathInfoRef* iterator, PathInfoRef* _Right)
    {
    }

    /// <summary>
    /// Stores _Parg the same way as InitPathIterator; the vector argument is not stored.
    /// </summary>
    internal static unsafe PathInfoRef* InitPathIteratorAt(PathInfoRef* iterator, DISPLAYCONFIG_PATH_INFO* _Parg, _Container_base0* _Pvector)
    {
        *(DISPLAYCONFIG_PATH_INFO**)iterator = _Parg;
        return iterator;
    }

    internal static unsafe ago* AssignAllocator(ago* allocator, ago* other)
    {
        return allocator;
    }

    internal static unsafe agq* AssignBlockAllocator(agq* allocator, agq* other)
    {
        return allocator;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO* ForwardPathSecond(identity* _Obj, DISPLAYCONFIG_PATH_INFO* _Arg1)
    {
        return _Arg1;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO** ForwardPathSlot(DISPLAYCONFIG_PATH_INFO** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ago* ForwardModeAllocator(ago* _Arg)
    {
        return _Arg;
    }

    internal static unsafe agq* ForwardBlockAllocator(agq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyModeRange(DISPLAYCONFIG_MODE_INFO* _First, DISPLAYCONFIG_MODE_INFO* _Last, ago* _Al)
    {
    }

    internal static unsafe void DestroyPathRange(DISPLAYCONFIG_PATH_INFO* _First, DISPLAYCONFIG_PATH_INFO* _Last, agq* _Al)
    {
    }

    internal static unsafe ago* CastToModeAllocator(agm* modes)
    {
        return (ago*)modes;
    }

    /// <summary>
    /// lux receives _Count times 64 bytes, the same product AllocateModeBlock computed, so the
    /// count passed here must be the one used to allocate.
    /// </summary>
    internal static unsafe void FreeModeBlock(ago* allocator, DISPLAYCONFIG_MODE_INFO* _Ptr, ulong _Count)
    {
        lux((void*)_Ptr, _Count * 64ul);
    }

    internal static unsafe void StorePathIterator(PathInfoRef* iterator, DISPLAYCONFIG_PATH_INFO* _It)
    {
        *(DISPLAYCONFIG_PATH_INFO**)iterator = _It;
    }

    internal static unsafe agq* CastToPathAllocator(PathInfoSource* source)
    {
        return (agq*)source;
    }

    /// <summary>
    /// Same as FreeModeBlock but with 72 bytes per path record.
    /// </summary>
    internal static unsafe void FreePathBlock(agq* allocator, DISPLAYCONFIG_PATH_INFO* _Ptr, ulong _Count)
    {
        lux((void*)_Ptr, _Count * 72ul);
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO* ForwardPathLeft(identity* identity, DISPLAYCONFIG_PATH_INFO* _Left)
    {
        return _Left;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO* ForwardPathCursorValue(DISPLAYCONFIG_PATH_INFO* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ResetControlBlock(ahc* block)
    {
    }

    internal static unsafe void ResetLinkBlock(ahb* block)
    {
    }

    internal static unsafe ago* CastToNodeAllocator(agr* allocator)
    {
        return (ago*)allocator;
    }

    /// <summary>
    /// Reads the count through the pointer and delegates to AllocateModeBlock, so the bound check
    /// and size routing are the same.
    /// </summary>
    internal static unsafe DISPLAYCONFIG_MODE_INFO* AllocateModeArray(ago* _Al, ulong* _Count)
    {
        return AllocateModeBlock(_Al, *_Count);
    }

    /// <summary>
    /// ulong.MaxValue divided by 64 and rounded down: the largest mode count whose byte size still
    /// fits in a ulong.
    /// </summary>
    internal static unsafe ulong ModeMaxSize(agm* modes)
    {
        return 288230376151711743ul;
    }

    internal static unsafe agq* CastToQueueAllocator(agt* allocator)
    {
        return (agq*)allocator;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO* AllocatePathArray(agq* _Al, ulong* _Count)
    {
        return AllocatePathBlock(_Al, *_Count);
    }

    /// <summary>
    /// ulong.MaxValue divided by 72 and rounded down: the largest path count whose byte size does
    /// not overflow.
    /// </summary>
    internal static unsafe ulong PathMaxSize(PathInfoSource* source)
    {
        return 256204778801521550ul;
    }

    internal static unsafe DISPLAYCONFIG_MODE_INFO* ForwardModeCursor(DISPLAYCONFIG_MODE_INFO* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO* ForwardPathHandle(DISPLAYCONFIG_PATH_INFO* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe ulong AllocatorModeMaxSize(ago* allocator)
    {
        // Same bound as ModeMaxSize, reached from the allocator instead of the container.
        return 288230376151711743ul;
    }

    internal static unsafe ago* CastToModeBuffer(agm* modes)
    {
        return (ago*)modes;
    }

    internal static unsafe DISPLAYCONFIG_MODE_INFO* AllocateModeBlock(ago* allocator, ulong _Count)
    {
        if (_Count > 288230376151711743ul)
        {
            lwe();
        }
        ulong byteCount = _Count * 64ul;
        void* block;
        if (byteCount == 0ul)
        {
            block = null;
        }
        else if (byteCount >= 4096ul)
        {
            block = lwf(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (DISPLAYCONFIG_MODE_INFO*)block;
    }

    internal static unsafe ulong AllocatorPathMaxSize(agq* allocator)
    {
        // Same bound as PathMaxSize, reached from the allocator.
        return 256204778801521550ul;
    }

    internal static unsafe agq* CastToPathBuffer(PathInfoSource* source)
    {
        return (agq*)source;
    }

    internal static unsafe DISPLAYCONFIG_PATH_INFO* AllocatePathBlock(agq* allocator, ulong _Count)
    {
        if (_Count > 256204778801521550ul)
        {
            lwe();
        }
        ulong byteCount = _Count * 72ul;
        void* block;
        if (byteCount == 0ul)
        {
            block = null;
        }
        else if (byteCount >= 4096ul)
        {
            block = lwf(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (DISPLAYCONFIG_PATH_INFO*)block;
    }

    internal static unsafe ago* CastToNodeBuffer(agr* allocator)
    {
        return (ago*)allocator;
    }

    internal static unsafe agq* CastToQueueBuffer(agt* allocator)
    {
        return (agq*)allocator;
    }

    /// <summary>
    /// Applies the mode-count bound and then returns the byte size, so a count of 10 yields 640.
    /// </summary>
    internal static ulong ModeByteCount(ulong _Count)
    {
        if (_Count > 288230376151711743ul)
        {
            lwe();
        }
        return _Count * 64ul;
    }

    /// <summary>
    /// Returns whatever qew returns, not necessarily target.
    /// </summary>
    internal static unsafe NativeCppBlock* BuildWideStringAt(NativeCppBlock* target, char* _Ptr)
    {
        return qew(target, _Ptr);
    }

    /// <summary>
    /// Zero returns at once. Any other value is logged with the message, and the exception is built
    /// from GetLastError() and the message.
    /// </summary>
    internal static unsafe void ThrowIfWin32Failed(int error, sbyte* message, ILogger logger)
    {
        if (error != 0)
        {
            LogError(logger, error, message);
            throw new Win32SystemErrorException(GetLastError(), message);
        }
    }

    /// <summary>
    /// True if any bit of flag is set in flagSet, so with a multi-bit flag one shared bit is
    /// enough: flagSet 0x4 and flag 0x6 give true, flagSet 0x8 and flag 0x6 give false.
    /// </summary>
    internal static bool HasFlag(uint flagSet, uint flag)
    {
        return (flagSet & flag) != 0u;
    }

    internal static void ThrowIfZenvonorResultFailed(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) first, (string, object) second)
    {
        (string, object) handleField = ("handle", (object)string.Format("{0:X}", handle.ToInt64()));
        (string, object) resultField = ("result", (object)string.Format("{0:X}", (long)(int)result));
        LogInfoWithFourFields(logger, message, resultField, handleField, first, second);
        // This uses the same failure rule as ThrowOnZenvonorError: any result above 0xFFFF throws
        // after logging.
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
    /// Hands rlf's result for the display, together with the audio flag, to rlh.
    /// </summary>
    internal static bool IsDisplayAudioSupported(ZenvonorDisplay display)
    {
        return rlh(rlf(display), _ctl_display_setting_flag_t.CTL_DISPLAY_SETTING_FLAG_AUDIO);
    }

    /// <summary>
    /// Passes the constant 2u to pdl unchanged, as every call in SetPowerPsr does.
    /// </summary>
    internal static void SetDisplayPowerSource(ZenvonorDisplay display, bool enabled, _ctl_power_source_t powerSource)
    {
        pdl(display, powerSource, enabled, 2u);
    }

    /// <summary>
    /// Each listed mode writes both power sources, so the result does not depend on earlier
    /// settings. A mode not listed in the switch leaves both as they were.
    /// </summary>
    internal static void SetPowerPsr(ZenvonorDisplay display, DisplayConstants.UIPsr Value)
    {
        switch (Value.Mode)
        {
            // Off writes AC before DC; the other three modes write DC first.
            case DisplayConstants.UIPsrMode.Off:
                pdl(display, _ctl_power_source_t.CTL_POWER_SOURCE_AC, false, 2u);
                pdl(display, _ctl_power_source_t.CTL_POWER_SOURCE_DC, false, 2u);
                break;
            case DisplayConstants.UIPsrMode.OnBattery:
                pdl(display, _ctl_power_source_t.CTL_POWER_SOURCE_DC, true, 2u);
                pdl(display, _ctl_power_source_t.CTL_POWER_SOURCE_AC, false, 2u);
                break;
            case DisplayConstants.UIPsrMode.PluggedIn:
                pdl(display, _ctl_power_source_t.CTL_POWER_SOURCE_DC, false, 2u);
                pdl(display, _ctl_power_source_t.CTL_POWER_SOURCE_AC, true, 2u);
                break;
            case DisplayConstants.UIPsrMode.AlwaysOn:
                pdl(display, _ctl_power_source_t.CTL_POWER_SOURCE_DC, true, 2u);
                pdl(display, _ctl_power_source_t.CTL_POWER_SOURCE_AC, true, 2u);
                break;
        }
    }

    /// <summary>
    /// Tests bit 3 of the feature mask: values 8 or 9 give true, 7 gives false.
    /// </summary>
    internal static bool IsUbrrSupported(ZenvonorDisplay display)
    {
        return (display.PowerOptimizationFeatures >> 3 & 1u) != 0u;
    }

    /// <summary>
    /// Returns the given address unchanged; size and tag are not read.
    /// </summary>
    internal static unsafe void* PlaceAt(ulong size, void* _Where, r.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void DestroyExceptionPtr(exception_ptr* exception)
    {
        __ExceptionPtrDestroy((void*)exception);
    }

    internal static void _Check_memory_order(uint _Order)
    {
    }

    internal static unsafe void ResetRefCountBase(_Ref_count_base* refCount)
    {
    }

    internal static unsafe void* GetTargetTypeInfo(_Ref_count_base* refCount, type_info* typeInfo)
    {
        return null;
    }

    /// <summary>
    /// A null pointer is logged through LogNativeMessage and then raises WrapperException with the
    /// same message; a non-null pointer returns without logging.
    /// </summary>
    internal static unsafe void ThrowIfNullPointer(void* ptr, sbyte* message, ILogger logger)
    {
        if (ptr == null)
        {
            LogNativeMessage(logger, message);
            throw new WrapperException(message);
        }
    }

    /// <summary>
    /// target takes the same state pointer as _Other. smd is called with 1 and relaxed ordering
    /// only when that state is non-null, so copying an empty token leaves target null and makes no
    /// call.
    /// </summary>
    internal static unsafe stop_token* AssignStopToken(stop_token* target, stop_token* _Other)
    {
        _Stop_state* state = *(_Stop_state**)_Other;
        *(_Stop_state**)target = state;
        if (state != null)
        {
            smd((aki*)state, 1u, memory_order.relaxed);
        }
        return target;
    }

    internal static unsafe void ShutdownTaskQueue(ExtlibTaskQueue* queue)
    {
        ltz((WorkerQueue*)queue);
    }

    /// <summary>
    /// qpn runs on every call, but the holder's 16 bytes go to delete only when bit 0 of flags is
    /// set: flags 1 or 3 delete, 0 or 2 do not. The holder pointer is returned in both cases.
    /// </summary>
    internal static unsafe void* ReleaseAndDelete(LibModuleHolder* holder, uint flags)
    {
        qpn((lm*)holder);
        if ((flags & 1u) != 0u)
        {
            delete((void*)holder, 16ul);
        }
        return (void*)holder;
    }

    /// <summary>
    /// The second argument is not read. Zeroing the first 8 bytes makes HasModuleHandle report the
    /// handle as empty.
    /// </summary>
    internal static unsafe SizedBlob72* InitEmptyHandle(SizedBlob72* handle, void* unused)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// The source slot is zeroed before qpp receives the manager, so afterwards HasModuleHandle
    /// reports _Right as empty.
    /// </summary>
    internal static unsafe SizedBlob72* MoveModuleHandle(SizedBlob72* handle, SizedBlob72* _Right)
    {
        LibModuleManager* manager = *(LibModuleManager**)_Right;
        *(long*)_Right = 0L;
        qpp(handle, manager);
        return handle;
    }

    internal static unsafe NativeCppBlock* ForwardStringPointer(NativeCppBlock* _Arg)
    {
        return _Arg;
    }

    internal static unsafe HINSTANCE__** ForwardModuleSlot(HINSTANCE__** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A handle counts as present when its first 8 bytes are nonzero, the same test HasLockedObject
    /// applies to a holder.
    /// </summary>
    internal static unsafe bool HasModuleHandle(SizedBlob72* handle)
    {
        return *(long*)handle != 0L;
    }

    internal static unsafe LibModuleManager* GetModuleManager(SizedBlob72* handle)
    {
        return *(LibModuleManager**)handle;
    }

    internal static unsafe bool IsSameNodeRef(ajv* left, ajv* _Right)
    {
        return *(long*)left == *(long*)_Right;
    }

    /// <summary>
    /// Reads the node pointer from head and adds 16 bytes, so a node at address b yields b + 16.
    /// GetNodeHeadAddress, GetNodeValueFromRef and GetNodeHandleValue use the same offset.
    /// </summary>
    internal static unsafe ajx* GetNodeValueAddress(ajw* head)
    {
        return (ajx*)(*(long*)head + 16L);
    }

    internal static unsafe bool HasLockedObject(LibModuleHolder* holder)
    {
        return *(long*)holder != 0L;
    }

    internal static unsafe void ReleaseLockedObject(LibModuleHolder* holder)
    {
        qpn((lm*)holder);
    }

    internal static unsafe void ReleaseSyncEntry(ListAllocatorJe* entry)
    {
        qqa(entry);
    }

    internal static unsafe void ReleaseDispatchEntry(HfAllocatorIg* entry)
    {
        qqb(entry);
    }

    /// <summary>
    /// Returns the buffer and zeroes the slot, so the caller holds the pointer; a later
    /// FreeStringBuffer on this handle would pass null to slx.
    /// </summary>
    internal static unsafe sbyte* DetachStringBuffer(NativeHandle8A* handle)
    {
        sbyte* buffer = *(sbyte**)handle;
        *(long*)handle = 0L;
        return buffer;
    }

    internal static unsafe sbyte* GetStringBuffer(NativeHandle8A* handle)
    {
        return *(sbyte**)handle;
    }

    internal static unsafe void FreeStringBuffer(NativeHandle8A* handle)
    {
        slx(*(sbyte**)handle);
    }

    /// <summary>
    /// Stores sme's result for _size bytes in the slot, replacing whatever pointer was there.
    /// </summary>
    internal static unsafe NativeHandle8A* AllocStringBuffer(NativeHandle8A* handle, ulong _size)
    {
        *(sbyte**)handle = (sbyte*)sme(_size);
        return handle;
    }

    internal static unsafe NativeCppBlock* BuildWideStringFrom(NativeCppBlock* target, char* _Ptr)
    {
        return omy(target, _Ptr);
    }

    /// <summary>
    /// Zeroes the first 8 bytes; the tag only selects this overload.
    /// </summary>
    internal static unsafe amw* InitZeroedPair(amw* pair, _Zero_then_variadic_args_t tag)
    {
        *(long*)pair = 0L;
        return pair;
    }

    internal static unsafe SizedBlob72* InitHandleWith(SizedBlob72* handle, LibModuleManager* _Ptr)
    {
        *(LibModuleManager**)handle = _Ptr;
        return handle;
    }

    internal static unsafe amx* ForwardCompressedPair(amx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe LibModuleWrapper* ForwardWrapperPointer(LibModuleWrapper* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The hasher argument is not read. The hash depends only on the key through qtq, exactly as in
    /// HashKeyValueRef.
    /// </summary>
    internal static unsafe ulong HashStringKey(ana* hasher, NativeCppBlock* _Keyval)
    {
        return qtq(_Keyval);
    }

    internal static unsafe LibModuleHolder* ForwardLockedObject(LibModuleHolder* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* CastToIntPointer(anf* _Source)
    {
        return (int*)_Source;
    }

    internal static unsafe ajx* ForwardNodeValue(ajx* _Val)
    {
        return _Val;
    }

    internal static unsafe amx* CastToCompressedPair(amw* pair)
    {
        return (amx*)pair;
    }

    /// <summary>
    /// Same detach pattern as DetachStringBuffer: returns the manager and leaves the handle empty.
    /// </summary>
    internal static unsafe LibModuleManager* DetachModuleManager(SizedBlob72* handle)
    {
        LibModuleManager* manager = *(LibModuleManager**)handle;
        *(long*)handle = 0L;
        return manager;
    }

    internal static unsafe void ReleaseNodeBuffer(anl* sequence)
    {
        qrl(sequence);
    }

    internal static unsafe ajx* GetNodeHeadAddress(ajw* head)
    {
        return (ajx*)(*(long*)head + 16L);
    }

    /// <summary>
    /// Only _Where is stored; list is not read.
    /// </summary>
    internal static unsafe ajw* InitNodeLink(anm* list, ajw* link, anb* _Where)
    {
        *(anb**)link = _Where;
        return link;
    }

    /// <summary>
    /// Copies the node pointer kept in the list's first word into link.
    /// </summary>
    internal static unsafe ajw* CopyNodeLink(anm* list, ajw* link)
    {
        *(long*)link = *(long*)list;
        return link;
    }

    /// <summary>
    /// Delegates to ClearNodeList, so both have the same effect.
    /// </summary>
    internal static unsafe void ReleaseNodeList(anm* list)
    {
        ClearNodeList(list);
    }

    /// <summary>
    /// Writes 0.0f into the first 4 bytes and returns the same pointer.
    /// </summary>
    internal static unsafe TreeComparerHt* ResetFloatValue(TreeComparerHt* comparer)
    {
        *(float*)comparer = 0f;
        return comparer;
    }

    internal static unsafe ann* ForwardNodeRef(ann* token)
    {
        return token;
    }

    internal static unsafe AllocatorPointer* AssignSubIterator(AllocatorPointer* target, AllocatorPointer* other)
    {
        return target;
    }

    internal static unsafe LinkNode* AssignLinkIterator(LinkNode* target, LinkNode* other)
    {
        return target;
    }

    internal static unsafe ajw* InitNodeHeadFrom(ajw* head, anb* node, anw* owner)
    {
        *(anb**)head = node;
        return head;
    }

    internal static unsafe ajv* InitNodeRefFrom(ajv* nodeRef, anb* node, anw* owner)
    {
        *(anb**)nodeRef = node;
        return nodeRef;
    }

    /// <summary>
    /// Copies the manager pointer's 8 bytes into the pair without clearing the source slot, unlike
    /// MoveModuleHandle.
    /// </summary>
    internal static unsafe amw* InitPairFromManager(amw* pair, _Zero_then_variadic_args_t tag, LibModuleManager** manager)
    {
        *(long*)pair = *(long*)manager;
        return pair;
    }

    internal static unsafe NativeCppBlock* ForwardStringRef(NativeCppBlock* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SizedBlob59* InitStringSlot(SizedBlob59* slot, NativeCppBlock* text)
    {
        *(NativeCppBlock**)slot = text;
        return slot;
    }

    internal static unsafe NativeCppBlock* CastNodeToString(ajx* _Val)
    {
        return (NativeCppBlock*)_Val;
    }

    internal static unsafe ajx* ForwardNodeAddress(ajx* _Val)
    {
        return _Val;
    }

    internal static unsafe void ResetWrapperState(LibModuleWrapper* _Obj)
    {
        qsb(_Obj, 0u);
    }

    /// <summary>
    /// Stores the new value and returns the one the slot held before; _New_val is read but left
    /// unchanged.
    /// </summary>
    internal static unsafe LibModuleManager* ExchangeManagerPointer(LibModuleManager** _Val, LibModuleManager** _New_val)
    {
        LibModuleManager* previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }

    /// <summary>
    /// Same exchange, but the source slot is untyped and cast to LibModuleManager*.
    /// </summary>
    internal static unsafe LibModuleManager* ExchangeManagerPointerRaw(LibModuleManager** _Val, void** _New_val)
    {
        LibModuleManager* previous = *_Val;
        *_Val = (LibModuleManager*)*_New_val;
        return previous;
    }

    internal static unsafe anw* ForwardNodeList(anw* _Val)
    {
        return _Val;
    }

    internal static unsafe anw* ForwardNodeListPtr(anw* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Only the float is stored; both tags select the overload and are not read.
    /// </summary>
    internal static unsafe ListNodeIz* InitFloatPair(ListNodeIz* node, _Zero_then_variadic_args_t tag, _Zero_then_variadic_args_t* innerTag, float* value)
    {
        *(float*)node = *value;
        return node;
    }

    internal static unsafe kx* ForwardFloatState(kx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe aoj* InitNodeHandle(aoj* handle, anb* _Pnode, anw* _Plist)
    {
        *(anb**)handle = _Pnode;
        return handle;
    }

    internal static unsafe ajx* GetNodeValueFromRef(ajv* nodeRef)
    {
        return (ajx*)(*(long*)nodeRef + 16L);
    }

    internal static unsafe aod* CastToNodeRoot(anm* list)
    {
        return (aod*)list;
    }

    /// <summary>
    /// qst receives the list and the node pointer from its first word before lux receives that same
    /// pointer with 64 bytes, so qst runs while the node is still allocated.
    /// </summary>
    internal static unsafe void ClearNodeList(anm* list)
    {
        qst((aod*)list, *(anb**)list);
        lux(*(void**)list, 64ul);
    }

    internal static unsafe aol* CastToAolNode(aok* storage)
    {
        return (aol*)storage;
    }

    internal static unsafe ulong HashKeyValueRef(NativeCppBlock* _Keyval)
    {
        return qtq(_Keyval);
    }

    internal static unsafe ana* ResetFloatPair(ana* pair)
    {
        *(float*)pair = 0f;
        return pair;
    }

    internal static unsafe aon* ForwardAonRef(aon* value)
    {
        return value;
    }

    internal static unsafe float* CastToFloatPointer(FloatHolderHh* holder)
    {
        return (float*)holder;
    }

    internal static unsafe ListNodeJg* InitFloatFrom(ListNodeJg* node, _Zero_then_variadic_args_t tag, float* value)
    {
        *(float*)node = *value;
        return node;
    }

    internal static unsafe LibModuleManager** ForwardManagerSlot(LibModuleManager** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Negates ond's result, so true means the keys differ; the hasher argument is not read.
    /// </summary>
    internal static unsafe bool KeysNotEqual(ana* hasher, NativeCppBlock* _Keyval1, NativeCppBlock* _Keyval2)
    {
        return !ond(_Keyval1, _Keyval2);
    }

    internal static unsafe SizedBlob59* InitStringFrom(SizedBlob59* slot, NativeCppBlock* _This_arg)
    {
        *(NativeCppBlock**)slot = _This_arg;
        return slot;
    }

    internal static unsafe SizedBlob59* ForwardStringSlot(SizedBlob59* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is not read; every other argument goes to qtx.
    /// </summary>
    internal static unsafe void ConstructNodeValue(aod* allocator, ajx* _Ptr, piecewise_construct_t* construct, SizedBlob59* keyArgs, ForwardTagIw* valueArgs)
    {
        qtx(_Ptr, construct, keyArgs, valueArgs);
    }

    internal static unsafe anb** ForwardNodeSlot(anb** _Arg)
    {
        return _Arg;
    }

    internal static unsafe anb** ForwardNodeCursor(anb** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ann* ForwardNodeToken(ann* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same exchange pattern as ExchangeManagerPointer, applied to node pointers.
    /// </summary>
    internal static unsafe anb* ExchangeNodePointer(anb** _Val, void** _New_val)
    {
        anb* previous = *_Val;
        *_Val = (anb*)*_New_val;
        return previous;
    }

    internal static unsafe void DestroyNodeValue(aod* allocator, ajx* _Ptr)
    {
        qvr(_Ptr, 0u);
    }

    /// <summary>
    /// Three-step swap through a local; passing the same slot for both arguments leaves it
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapWrapperPointers(LibModuleWrapper** _Left, LibModuleWrapper** _Right)
    {
        LibModuleWrapper* left = *_Left;
        *_Left = *_Right;
        *_Right = left;
    }

    /// <summary>
    /// Same swap, applied to ref-count pointers.
    /// </summary>
    internal static unsafe void SwapRefCountPointers(_Ref_count_base** _Left, _Ref_count_base** _Right)
    {
        _Ref_count_base* left = *_Left;
        *_Left = *_Right;
        *_Right = left;
    }

    internal static unsafe void DestroyFloatRange(dr* _First, dr* _Last)
    {
    }

    /// <summary>
    /// Releases one node as 64 bytes, the per-node size AllocateNodeArray uses.
    /// </summary>
    internal static unsafe void FreeNodeBlock(aod* _Al, anb* _Ptr)
    {
        lux((void*)_Ptr, 64ul);
    }

    internal static unsafe void AssignNodePointer(anb** _Obj, anb** source)
    {
        *_Obj = *source;
    }

    internal static unsafe aok* InitFloatPairAok(aok* storage, _Zero_then_variadic_args_t tag, _Zero_then_variadic_args_t* innerTag, float* value)
    {
        *(float*)storage = *value;
        return storage;
    }

    internal static unsafe aoy* CastToAoyBuffer(aox* holder)
    {
        return (aoy*)holder;
    }

    /// <summary>
    /// lux receives _Count times 8 bytes, matching AllocateFloatBlock's product.
    /// </summary>
    internal static unsafe void FreeFloatBlock(aoy* allocator, dr* _Ptr, ulong _Count)
    {
        lux((void*)_Ptr, _Count * 8ul);
    }

    internal static unsafe aod* CastToNodeAllocator(aoz* holder)
    {
        return (aod*)holder;
    }

    /// <summary>
    /// Same 64-byte bound as ModeMaxSize, used for node lists.
    /// </summary>
    internal static unsafe ulong NodeListMaxSize(anm* list)
    {
        return 288230376151711743ul;
    }

    /// <summary>
    /// Copies the list's first word into the cursor.
    /// </summary>
    internal static unsafe dr* CopyNodeTo(anm* list, dr* cursor)
    {
        *(long*)cursor = *(long*)list;
        return cursor;
    }

    internal static unsafe float* CastToFloatRef(ajy* value)
    {
        return (float*)value;
    }

    internal static unsafe float ReadFloatValue(ajy* value)
    {
        return *(float*)value;
    }

    internal static unsafe float* CastToFloatSlot(TreeComparerHt* comparer)
    {
        return (float*)comparer;
    }

    internal static unsafe dr* InitFloatFromNode(dr* cursor, anb* node, anw* owner)
    {
        *(anb**)cursor = node;
        return cursor;
    }

    internal static unsafe jq* ForwardJqRef(jq* allocator, ann* token)
    {
        return allocator;
    }

    internal static unsafe apc* InitFloatApc(apc* storage, _Zero_then_variadic_args_t tag, float* value)
    {
        *(float*)storage = *value;
        return storage;
    }

    internal static unsafe HfAllocatorIv* ForwardIvRef(HfAllocatorIv* allocator, ann* token)
    {
        return allocator;
    }

    internal static unsafe SizedBlob59* InitStringExact(SizedBlob59* slot, _Exact_args_t tag, NativeCppBlock* _This_arg)
    {
        *(NativeCppBlock**)slot = _This_arg;
        return slot;
    }

    internal static unsafe void ResetNodeValue(ajx* _Location)
    {
        qvr(_Location, 0u);
    }

    internal static unsafe LibModuleWrapper** ForwardWrapperSlot(LibModuleWrapper** _Arg)
    {
        return _Arg;
    }

    internal static unsafe _Ref_count_base** ForwardRefCountSlot(_Ref_count_base** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DisposeFloatSlot(dr* _Obj)
    {
    }

    internal static unsafe void DisposeNodeSlot(anb** _Obj)
    {
    }

    internal static unsafe anb** ForwardNodeSlotVal(anb** _Val)
    {
        return _Val;
    }

    internal static unsafe anb** ForwardNodeSlotArg(anb** _Arg)
    {
        return _Arg;
    }

    internal static unsafe anb** AssignNodeLocation(anb** _Location, anb** source)
    {
        *_Location = *source;
        return _Location;
    }

    internal static unsafe aon* ForwardAonValue(aon* _Arg)
    {
        return _Arg;
    }

    internal static unsafe dr* ReadFloatAt(dr** _It)
    {
        return *_It;
    }

    internal static unsafe void AssignHuPointer(NodeHandleHu** _Obj, NodeHandleHu** source)
    {
        *_Obj = *source;
    }

    /// <summary>
    /// Checks the first 8 bytes before calling qwi, so an empty holder makes no call.
    /// </summary>
    internal static unsafe void ReleaseNodeIfSet(apd* holder)
    {
        if (*(long*)holder != 0L)
        {
            qwi(*(anb**)holder);
        }
    }

    /// <summary>
    /// ulong.MaxValue divided by 8 and rounded down: the count bound for the 8-byte elements in
    /// AllocateFloatBlock.
    /// </summary>
    internal static unsafe ulong SequenceMaxSize(anl* sequence)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe dr* AllocateFloatBlock(aoy* allocator, ulong _Count)
    {
        if (_Count > 2305843009213693951ul)
        {
            lwe();
        }
        ulong byteCount = _Count * 8ul;
        void* block;
        if (byteCount == 0ul)
        {
            block = null;
        }
        else if (byteCount >= 4096ul)
        {
            block = lwf(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (dr*)block;
    }

    internal static unsafe bool IsSameNodeHandle(aoj* left, aoj* _Right)
    {
        return *(long*)left == *(long*)_Right;
    }

    internal static unsafe ajx* GetNodeHandleValue(aoj* handle)
    {
        return (ajx*)(*(long*)handle + 16L);
    }

    /// <summary>
    /// Reads a pointer from the cursor and adds the same 16-byte offset used for node values.
    /// </summary>
    internal static unsafe ajx* GetFloatValueAddress(dr* cursor)
    {
        return (ajx*)(*(long*)cursor + 16L);
    }

    internal static unsafe ulong NodeMaxSize(aod* allocator)
    {
        return 288230376151711743ul;
    }

    internal static unsafe void FreeNodeArray(aod* _Al, anb* _Ptr, ulong _Count)
    {
        lux((void*)_Ptr, _Count * 64ul);
    }

    /// <summary>
    /// Mirrors AllocateModeBlock for nodes: bounded by NodeMaxSize, 64 bytes per node, null for
    /// zero, lwf from 4096 bytes up.
    /// </summary>
    internal static unsafe anb* AllocateNodeArray(aod* allocator, ulong _Count)
    {
        if (_Count > 288230376151711743ul)
        {
            lwe();
        }
        ulong byteCount = _Count * 64ul;
        void* block;
        if (byteCount == 0ul)
        {
            block = null;
        }
        else if (byteCount >= 4096ul)
        {
            block = lwf(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (anb*)block;
    }

    /// <summary>
    /// Identical to FreeNodeArray; both hand lux _Count times 64 bytes.
    /// </summary>
    internal static unsafe void DeallocateNodeArray(aod* allocator, anb* _Ptr, ulong _Count)
    {
        lux((void*)_Ptr, _Count * 64ul);
    }

    /// <summary>
    /// Reinterprets the list pointer; no bytes are read or written.
    /// </summary>
    internal static unsafe aod* CastToNodeListBuffer(anm* list)
    {
        return (aod*)list;
    }

    internal static unsafe ape* CastToPcBuffer(apc* storage)
    {
        return (ape*)storage;
    }

    internal static unsafe float* CastToFloatBuffer(ajy* value)
    {
        return (float*)value;
    }

    internal static unsafe float* CastToFloatPairBuffer(ana* pair)
    {
        return (float*)pair;
    }
}
