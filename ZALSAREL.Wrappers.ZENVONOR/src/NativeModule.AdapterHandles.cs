internal partial class NativeModule {
    /// <summary>
    /// Returns AreBlocksEqual(_Left, _Right); self is never read. The MarshalAs U1 attribute sends
    /// the bool across the native boundary as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PointersEqual(Std.Native.BlockPointerComparer* self, Std.Native.NativeCppBlock* _Left, Std.Native.NativeCppBlock* _Right) {
        return AreBlocksEqual(_Left, _Right);
    }
    /// <summary>
    /// Copies exactly the first 8 bytes of other into self and returns self so calls can chain. Any
    /// bytes of TextRecord past the first 8 are left untouched.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Platform.Text.TextRecord* CopyLongValue(Platform.Text.TextRecord* self, Platform.Text.TextRecord* other) {
        *(long*)self = *(long*)other;
        return self;
    }
    /// <summary>
    /// Does the same 8-byte copy as CopyLongValue, applied to NativeRecord, and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Platform.Native.NativeRecord* CopyKqLongValue(Platform.Native.NativeRecord* self, Platform.Native.NativeRecord* other) {
        *(long*)self = *(long*)other;
        return self;
    }
    /// <summary>
    /// Returns self unchanged; other is never read, so nothing is carried over from the
    /// ElementAllocator.
    /// </summary>
    internal static unsafe Std.Native.IteratorAllocator* AdvanceIterator(Std.Native.IteratorAllocator* self, Std.Native.ElementAllocator* other) {
        return self;
    }
    /// <summary>
    /// Does the same as AdvanceIterator for SentinelAllocator: it returns self and ignores other.
    /// </summary>
    internal static unsafe Std.Native.SentinelAllocator* AdvanceSentinel(Std.Native.SentinelAllocator* self, Std.Native.ElementAllocator* other) {
        return self;
    }
    /// <summary>
    /// Writes the address _Arg itself, not what it points to, into the holder's first 8 bytes.
    /// Example: _Arg at 0x2000 leaves the holder's first word as 0x2000.
    /// </summary>
    internal static unsafe Std.Native.BlockPointerHolder* AssignPointerValue(Std.Native.BlockPointerHolder* self, Std.Native.NativeCppBlock* _Arg) {
        *(long*)self = (long)_Arg;
        return self;
    }
    /// <summary>
    /// Empty body: nothing is done for the range from _First to _Last, and neither pointer is read.
    /// </summary>
    internal static unsafe void RangeNoOp(Std.Native.NativeElement** _First, Std.Native.NativeElement** _Last) {
    }
    /// <summary>
    /// Copies the pointer stored at value into the slot at _Location as one 8-byte word and returns
    /// _Location. It is a plain read then write, so both arguments may name the same slot.
    /// </summary>
    internal static unsafe Std.Native.NodeHandleHu** AssignPointerRef(Std.Native.NodeHandleHu** _Location, Std.Native.NodeHandleHu** value) {
        *(long*)_Location = *(long*)value;
        return _Location;
    }
    /// <summary>
    /// Does the same word copy as AssignPointerRef for NativeNode slots, but returns nothing.
    /// </summary>
    internal static unsafe void AssignNodePointer2(Std.Native.NativeNode** _Obj, Std.Native.NativeNode** value) {
        *(long*)_Obj = *(long*)value;
    }
    /// <summary>
    /// Empty body: there is no teardown for EmptyState.
    /// </summary>
    internal static unsafe void DestroyNoOp(Std.Native.EmptyState* self) {
    }
    /// <summary>
    /// Returns self's own address reinterpreted as its allocator. No bytes are read, so the
    /// returned pointer always equals self.
    /// </summary>
    internal static unsafe Std.Native.IteratorAllocator* CastToIterator(Std.Native.IteratorAllocatorOwner* self) {
        return (Std.Native.IteratorAllocator*)self;
    }
    /// <summary>
    /// Returns the fixed limit 2305843009213693951, which is 2^61 - 1. This is the same value
    /// MaxHandleCount and MaxAdapterCount return. The allocator argument is never read.
    /// </summary>
    internal static unsafe ulong MaxSize(Std.Native.IteratorAllocator* allocator) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Returns the same address as self, viewed as a SentinelAllocator. Nothing is read or written.
    /// </summary>
    internal static unsafe Std.Native.SentinelAllocator* CastToSentinel(Std.Native.SentinelAllocatorOwner* self) {
        return (Std.Native.SentinelAllocator*)self;
    }
    /// <summary>
    /// Returns self viewed as a float pointer, so the float is read from FloatStorage's first 4
    /// bytes.
    /// </summary>
    internal static unsafe float* CastToFloatPointer(Std.Native.FloatStorage* self) {
        return (float*)self;
    }
    /// <summary>
    /// Reads the tuple's first 8 bytes as a NativeCppBlock address; the tuple's remaining bytes are
    /// ignored. A zero word comes back as null. Example: a first word of 0x5000 returns 0x5000.
    /// </summary>
    internal static unsafe Std.Native.NativeCppBlock* GetPointerFromTuple(Std.Native.SizedBlob59* _Tuple) {
        return (Std.Native.NativeCppBlock*)*(long*)_Tuple;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged so a caller can pass it straight on.
    /// </summary>
    internal static unsafe Std.Native.NativeElement* ForwardPointer(Std.Native.NativeElement* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies one 8-byte pointer from value into the slot at _Location and returns _Location. It is
    /// the same word copy as AssignPointerRef, typed for NativeNode slots.
    /// </summary>
    internal static unsafe Std.Native.NativeNode** AssignNodePointerRef(Std.Native.NativeNode** _Location, Std.Native.NativeNode** value) {
        *(long*)_Location = *(long*)value;
        return _Location;
    }
    /// <summary>
    /// Identity: the tuple address passes through untouched.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob59* ForwardTuple(Std.Native.SizedBlob59* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identity: returns _Val unchanged.
    /// </summary>
    internal static unsafe Std.Native.NativeElement* ForwardValue(Std.Native.NativeElement* _Val) {
        return _Val;
    }
    /// <summary>
    /// Empty body. The allocator is not read and nothing is released here.
    /// </summary>
    internal static unsafe void DestroyAllocatorNoOp(Std.Native.NodeAllocator* self) {
    }
    /// <summary>
    /// self is never read. The enum goes through int and then uint, which keeps the bit pattern
    /// unchanged: an options value of 5 stays 5, while -1 would come back as 4294967295.
    /// </summary>
    internal static unsafe uint ToUnsignedOptions(Platform.Zenvonor.InitOptionsState* self, ZALSAREL.Wrappers.ZENVONOR.ZenvonorLibraryInitOptions options) {
        return (uint)(int)options;
    }
    /// <summary>
    /// Logs the native call with its result and handle, then throws ZenvonorException if the result is
    /// a failure. Logging always comes before the throw, so failed calls show up in the info log as
    /// well.
    /// </summary>
    internal static void CheckResult(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message) {
        // The handle and result are both turned into hex strings before logging. The result passes
        // through IntPtr and ToInt64, so a negative result is sign-extended: -1 prints as
        // FFFFFFFFFFFFFFFF, while 0x20 prints as 20.
        System.ValueTuple<string, object> handleField = new System.ValueTuple<string, object>("handle", (object)string.Format("{0:X}", handle.ToInt64()));
        System.ValueTuple<string, object> resultField = new System.ValueTuple<string, object>("result", (object)string.Format("{0:X}", new System.IntPtr((int)result).ToInt64()));
        LogInfoWithTwoFields(logger, message, resultField, handleField);
        // A result counts as a failure whenever its unsigned value is above 65535. Example: 0 and
        // 65535 pass, and 65536 throws. A negative result such as -1 becomes 4294967295 as a uint,
        // so it throws too.
        if ((uint)(int)result > 65535u) {
            // The error line is written only when a logger exists. The exception is thrown either
            // way, so a caller with a null logger still sees the failure.
            if (logger != null) {
                LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
            }
            throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
        }
    }
    /// <summary>
    /// Returns the address of slot _Pos. The vector's first word holds the data start and each slot
    /// is 8 bytes wide. Example: data at 0x1000 with _Pos 3 gives 0x1018. There is no range test
    /// here, so _Pos must already be below the element count.
    /// </summary>
    internal static unsafe _ctl_device_adapter_handle_t** GetHandleAt(Std.Native.AdapterHandleVector* self, ulong _Pos) {
        return (_ctl_device_adapter_handle_t**)((long)(_Pos * 8ul) + *(long*)self);
    }
    /// <summary>
    /// Reads the data start from the vector's first word. This is the same base that GetHandleAt
    /// adds its offset to, so GetHandleData(v) equals GetHandleAt(v, 0).
    /// </summary>
    internal static unsafe _ctl_device_adapter_handle_t** GetHandleData(Std.Native.AdapterHandleVector* self) {
        return (_ctl_device_adapter_handle_t**)*(long*)self;
    }
    /// <summary>
    /// Identity: returns the allocator address unchanged.
    /// </summary>
    internal static unsafe Std.Native.AdapterHandleAllocator* ForwardAllocator(Std.Native.AdapterHandleAllocator* self) {
        return self;
    }
    /// <summary>
    /// Same check as CheckResult, with one extra caller field logged after result and handle
    /// through LogWithThreeFields. The failure test (above 65535 unsigned), the error line and the
    /// throw are unchanged.
    /// </summary>
    internal static void CheckResultWithValue(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, System.ValueTuple<string, object> field1) {
        System.ValueTuple<string, object> handleField = new System.ValueTuple<string, object>("handle", (object)string.Format("{0:X}", handle.ToInt64()));
        System.ValueTuple<string, object> resultField = new System.ValueTuple<string, object>("result", (object)string.Format("{0:X}", new System.IntPtr((int)result).ToInt64()));
        LogWithThreeFields(logger, message, resultField, handleField, field1);
        if ((uint)(int)result > 65535u) {
            if (logger != null) {
                LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
            }
            throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
        }
    }
    /// <summary>
    /// Logs result, handle, field1 and field2, in that order, through LogInfoWithFourFields, then
    /// applies the same failure test as CheckResult. The two extra fields are therefore recorded
    /// for failing calls too.
    /// </summary>
    internal static void CheckResultWithTwoValues(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, System.ValueTuple<string, object> field1, System.ValueTuple<string, object> field2) {
        System.ValueTuple<string, object> handleField = new System.ValueTuple<string, object>("handle", (object)string.Format("{0:X}", handle.ToInt64()));
        System.ValueTuple<string, object> resultField = new System.ValueTuple<string, object>("result", (object)string.Format("{0:X}", new System.IntPtr((int)result).ToInt64()));
        LogInfoWithFourFields(logger, message, resultField, handleField, field1, field2);
        if ((uint)(int)result > 65535u) {
            if (logger != null) {
                LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
            }
            throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
        }
    }
    /// <summary>
    /// Identity: the handle array pointer passes through unchanged.
    /// </summary>
    internal static unsafe _ctl_device_adapter_handle_t** ForwardAdapterHandles(_ctl_device_adapter_handle_t** _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Returns self without reading other, so nothing is copied between the two allocators.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Std.Native.AdapterHandleAllocator* AssignAllocator(Std.Native.AdapterHandleAllocator* self, Std.Native.AdapterHandleAllocator* other) {
        return self;
    }
    /// <summary>
    /// Moves the pointer held in _Right into self. The value is saved in a local before _Right is
    /// zeroed, so even when self and _Right are the same address the pointer ends up in self rather
    /// than being cleared. Afterwards _Right holds null.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob73* MoveAssignPointer(Std.Native.SizedBlob73* self, Std.Native.SizedBlob124* _Right) {
        OwnedBlock124* num;
        num = (OwnedBlock124*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)num;
        return self;
    }
    /// <summary>
    /// Same three steps as MoveAssignPointer for a SizedBlob74 source: read its word, zero it,
    /// store the word in self.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob73* MoveAssignNodePointer(Std.Native.SizedBlob73* self, Std.Native.SizedBlob74* _Right) {
        OwnedBlock74* num;
        num = (OwnedBlock74*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)num;
        return self;
    }
    /// <summary>
    /// Same move for a SizedBlob76 source. _Right is left null and self gets its old word.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob73* MoveAssignBlockPointer(Std.Native.SizedBlob73* self, Std.Native.SizedBlob76* _Right) {
        OwnedBlock76* num;
        num = (OwnedBlock76*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)num;
        return self;
    }
    /// <summary>
    /// Same move for a SizedBlob75 source. Reading before zeroing keeps the value when self and
    /// _Right alias.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob73* MoveAssignListPointer(Std.Native.SizedBlob73* self, Std.Native.SizedBlob75* _Right) {
        OwnedBlock75* num;
        num = (OwnedBlock75*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)num;
        return self;
    }
    /// <summary>
    /// Identity: returns the allocator reference unchanged.
    /// </summary>
    internal static unsafe Std.Native.AdapterHandleAllocator* ForwardAllocatorRef(Std.Native.AdapterHandleAllocator* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Empty body: no work is done for the handle pointers from _First to _Last, and _Al is not
    /// used.
    /// </summary>
    internal static unsafe void DestroyAdapterRange(_ctl_device_adapter_handle_t** _First, _ctl_device_adapter_handle_t** _Last, Std.Native.AdapterHandleAllocator* _Al) {
    }
    /// <summary>
    /// Returns the vector's own address viewed as its allocator. No bytes are read.
    /// </summary>
    internal static unsafe Std.Native.AdapterHandleAllocator* CastToAllocator(Std.Native.AdapterHandleVector* self) {
        return (Std.Native.AdapterHandleAllocator*)self;
    }
    /// <summary>
    /// Frees the array at _Ptr with a byte size of _Count * 8. That is the size
    /// AllocateAdapterArray computes for the same count, so the count passed here should be the one
    /// the array was allocated with. self is not read.
    /// </summary>
    internal static unsafe void DeallocateAdapters(Std.Native.AdapterHandleAllocator* self, _ctl_device_adapter_handle_t** _Ptr, ulong _Count) {
        DeallocateBytes((void*)_Ptr, _Count * 8ul);
    }
    /// <summary>
    /// Identity: the init-args pointer is returned unchanged.
    /// </summary>
    internal static unsafe _ctl_init_args_t** ForwardInitArgs(_ctl_init_args_t** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identity: the triple pointer passes through.
    /// </summary>
    internal static unsafe _ctl_api_handle_t*** ForwardApiHandlesRef(_ctl_api_handle_t*** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores _Ptr as the holder's first word and returns the holder. A null _Ptr leaves the holder
    /// at 0.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob124* ConstructFromPointer(Std.Native.SizedBlob124* self, OwnedBlock124* _Ptr) {
        *(long*)self = (long)_Ptr;
        return self;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf124* ForwardIterator(Std.Native.DeleterOf124* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies only the pointer word found at value into the pair's first word. The tag and _Val1
    /// are never read.
    /// </summary>
    internal static unsafe Std.Native.CompressedPair* ConstructPairFromPointer(Std.Native.CompressedPair* self, Std.Native._One_then_variadic_args_t tag, Std.Native.DeleterOf124* _Val1, OwnedBlock124** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Identity: the api handle pointer passes through.
    /// </summary>
    internal static unsafe _ctl_api_handle_t** ForwardApiHandles(_ctl_api_handle_t** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores _Ptr in the first word of the SizedBlob74 holder and returns it.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob74* ConstructNodeFromPointer(Std.Native.SizedBlob74* self, OwnedBlock74* _Ptr) {
        *(long*)self = (long)_Ptr;
        return self;
    }
    /// <summary>
    /// Identity: returns the deleter pointer unchanged.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf74* ForwardNodeIterator(Std.Native.DeleterOf74* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the single pointer word at value into the pair. The tag and deleter argument are
    /// ignored.
    /// </summary>
    internal static unsafe Std.Native.CompressedPair* ConstructNodePairFromPointer(Std.Native.CompressedPair* self, Std.Native._One_then_variadic_args_t tag, Std.Native.DeleterOf74* _Val1, OwnedBlock74** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Stores _Ptr in the first word of the SizedBlob76 holder.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob76* ConstructBlockFromPointer(Std.Native.SizedBlob76* self, OwnedBlock76* _Ptr) {
        *(long*)self = (long)_Ptr;
        return self;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf76* ForwardBlockIterator(Std.Native.DeleterOf76* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer word at value into the pair; only value is read.
    /// </summary>
    internal static unsafe Std.Native.CompressedPair* ConstructBlockPairFromPointer(Std.Native.CompressedPair* self, Std.Native._One_then_variadic_args_t tag, Std.Native.DeleterOf76* _Val1, OwnedBlock76** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe _ctl_device_adapter_handle_t*** ForwardAdapterHandlesRef(_ctl_device_adapter_handle_t*** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores _Ptr as the first word of the SizedBlob75 holder.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob75* ConstructListFromPointer(Std.Native.SizedBlob75* self, OwnedBlock75* _Ptr) {
        *(long*)self = (long)_Ptr;
        return self;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf75* ForwardListIterator(Std.Native.DeleterOf75* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies one pointer word from value; the tag and _Val1 are unused.
    /// </summary>
    internal static unsafe Std.Native.CompressedPair* ConstructListPairFromPointer(Std.Native.CompressedPair* self, Std.Native._One_then_variadic_args_t tag, Std.Native.DeleterOf75* _Val1, OwnedBlock75** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Identity: returns _Ptr unchanged.
    /// </summary>
    internal static unsafe _ctl_device_adapter_handle_t** ForwardAdapterHandlesPtr(_ctl_device_adapter_handle_t** _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Dereferences _Val once and returns the handle-array pointer stored there.
    /// </summary>
    internal static unsafe _ctl_device_adapter_handle_t** GetAdapterHandles(_ctl_device_adapter_handle_t*** _Val) {
        return (_ctl_device_adapter_handle_t**)*(long*)_Val;
    }
    /// <summary>
    /// Empty body: nothing is torn down for TrivialHolder.
    /// </summary>
    internal static unsafe void DestroyNoOpAtm(Std.Native.TrivialHolder* self) {
    }
    /// <summary>
    /// Returns the pair's address viewed as its deleter, with no read.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf75* CastToListIterator(Std.Native.DeleterPairOf75* self) {
        return (Std.Native.DeleterOf75*)self;
    }
    /// <summary>
    /// Returns the stored pointer and leaves the holder holding 0. Anything that later inspects the
    /// holder finds null, and the returned block is the caller's to deal with. Example: a holder
    /// with 0x3000 returns 0x3000 and then holds 0.
    /// </summary>
    internal static unsafe OwnedBlock75* ReleaseListPointer(Std.Native.SizedBlob75* self) {
        OwnedBlock75* num;
        num = (OwnedBlock75*)*(long*)self;
        *(long*)self = 0L;
        return num;
    }
    /// <summary>
    /// Returns the holder's address viewed as its deleter. Nothing is read.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf75* CastToListSentinel(Std.Native.SizedBlob75* self) {
        return (Std.Native.DeleterOf75*)self;
    }
    /// <summary>
    /// Returns the pair address as a DeleterOf76 pointer.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf76* CastToBlockIterator(Std.Native.DeleterPairOf76* self) {
        return (Std.Native.DeleterOf76*)self;
    }
    /// <summary>
    /// Same release for SizedBlob76: it returns the old word and zeroes the holder.
    /// </summary>
    internal static unsafe OwnedBlock76* ReleaseBlockPointer(Std.Native.SizedBlob76* self) {
        OwnedBlock76* num;
        num = (OwnedBlock76*)*(long*)self;
        *(long*)self = 0L;
        return num;
    }
    /// <summary>
    /// Returns the same address, retyped.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf76* CastToBlockSentinel(Std.Native.SizedBlob76* self) {
        return (Std.Native.DeleterOf76*)self;
    }
    /// <summary>
    /// Returns the pair address as a DeleterOf74 pointer.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf74* CastToNodeIterator(Std.Native.DeleterPairOf74* self) {
        return (Std.Native.DeleterOf74*)self;
    }
    /// <summary>
    /// Same release for SizedBlob74: it returns the old word and zeroes the holder.
    /// </summary>
    internal static unsafe OwnedBlock74* ReleaseNodePointer(Std.Native.SizedBlob74* self) {
        OwnedBlock74* num;
        num = (OwnedBlock74*)*(long*)self;
        *(long*)self = 0L;
        return num;
    }
    /// <summary>
    /// Returns the same address, retyped.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf74* CastToNodeSentinel(Std.Native.SizedBlob74* self) {
        return (Std.Native.DeleterOf74*)self;
    }
    /// <summary>
    /// Returns the pair address as a DeleterOf124 pointer.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf124* CastToPairIterator(Std.Native.DeleterPairOf124* self) {
        return (Std.Native.DeleterOf124*)self;
    }
    /// <summary>
    /// Same release for SizedBlob124. Because the holder is zeroed, a second call returns null.
    /// </summary>
    internal static unsafe OwnedBlock124* ReleasePointer(Std.Native.SizedBlob124* self) {
        OwnedBlock124* num;
        num = (OwnedBlock124*)*(long*)self;
        *(long*)self = 0L;
        return num;
    }
    /// <summary>
    /// Returns the holder's address as its deleter.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf124* CastToPairSentinel(Std.Native.SizedBlob124* self) {
        return (Std.Native.DeleterOf124*)self;
    }
    /// <summary>
    /// Returns the owner's address reinterpreted as its allocator.
    /// </summary>
    internal static unsafe Std.Native.AdapterHandleAllocator* CastToAllocatorRef(Std.Native.AdapterHandleAllocatorOwner* self) {
        return (Std.Native.AdapterHandleAllocator*)self;
    }
    /// <summary>
    /// Returns the same 2^61 - 1 limit. With 8 bytes per slot, this is the largest count whose byte
    /// size still fits in a ulong: (2^61 - 1) * 8 = 2^64 - 8.
    /// </summary>
    internal static unsafe ulong MaxHandleCount(Std.Native.AdapterHandleVector* self) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Returns self; the DeleterOf124 argument is never read.
    /// </summary>
    internal static unsafe Std.Native.AllocatorRef2* ReturnSelf(Std.Native.AllocatorRef2* self, Std.Native.DeleterOf124* other) {
        return self;
    }
    /// <summary>
    /// Returns self and ignores other.
    /// </summary>
    internal static unsafe Std.Native.AllocatorRef2* ReturnSelfNode(Std.Native.AllocatorRef2* self, Std.Native.DeleterOf74* other) {
        return self;
    }
    /// <summary>
    /// Returns self and ignores other.
    /// </summary>
    internal static unsafe Std.Native.AllocatorRef2* ReturnSelfBlock(Std.Native.AllocatorRef2* self, Std.Native.DeleterOf76* other) {
        return self;
    }
    /// <summary>
    /// Returns self and ignores other.
    /// </summary>
    internal static unsafe Std.Native.AllocatorRef2* ReturnSelfList(Std.Native.AllocatorRef2* self, Std.Native.DeleterOf75* other) {
        return self;
    }
    /// <summary>
    /// Copies the pointer word at value into the pair's first word. The tag is not read.
    /// </summary>
    internal static unsafe Std.Native.DeleterPairOf124* ConstructPairZero(Std.Native.DeleterPairOf124* self, Std.Native._Zero_then_variadic_args_t tag, OwnedBlock124** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe OwnedBlock124** ForwardPointerRef(OwnedBlock124** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer word from value into the pair.
    /// </summary>
    internal static unsafe Std.Native.DeleterPairOf74* ConstructNodeZero(Std.Native.DeleterPairOf74* self, Std.Native._Zero_then_variadic_args_t tag, OwnedBlock74** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe OwnedBlock74** ForwardNodePointerRef(OwnedBlock74** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer word from value into the pair.
    /// </summary>
    internal static unsafe Std.Native.DeleterPairOf76* ConstructBlockZero(Std.Native.DeleterPairOf76* self, Std.Native._Zero_then_variadic_args_t tag, OwnedBlock76** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe OwnedBlock76** ForwardBlockPointerRef(OwnedBlock76** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer word from value into the pair.
    /// </summary>
    internal static unsafe Std.Native.DeleterPairOf75* ConstructListZero(Std.Native.DeleterPairOf75* self, Std.Native._Zero_then_variadic_args_t tag, OwnedBlock75** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe OwnedBlock75** ForwardListPointerRef(OwnedBlock75** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identity: returns _Val unchanged.
    /// </summary>
    internal static unsafe _ctl_device_adapter_handle_t** ForwardAdapterHandlesVal(_ctl_device_adapter_handle_t** _Val) {
        return _Val;
    }
    /// <summary>
    /// The tuple's address is returned as the address of its element, which is read from offset 0.
    /// </summary>
    internal static unsafe _ctl_device_adapter_handle_t*** CastToAdapterHandlesRef(Std.Native.AdapterHandlesRefTuple* _Tuple) {
        return (_ctl_device_adapter_handle_t***)_Tuple;
    }
    /// <summary>
    /// Returns the tuple's address as a void**; no bytes are read.
    /// </summary>
    internal static unsafe void** CastToVoidPointerPointer(Std.Native.VoidPointerTuple* _Tuple) {
        return (void**)_Tuple;
    }
    /// <summary>
    /// Returns the tuple's address as the address of its api handle element.
    /// </summary>
    internal static unsafe _ctl_api_handle_t** CastToApiHandles(Std.Native.ApiHandleTuple* _Tuple) {
        return (_ctl_api_handle_t**)_Tuple;
    }
    /// <summary>
    /// Returns the tuple's address, retyped, with no read.
    /// </summary>
    internal static unsafe _ctl_api_handle_t*** CastToApiHandlesRef(Std.Native.SizedBlob17* _Tuple) {
        return (_ctl_api_handle_t***)_Tuple;
    }
    /// <summary>
    /// Swaps the new pointer in and returns the old one, using one 8-byte read followed by one
    /// write. Example: _Val holding 0x4000 and _New_val holding 0 returns 0x4000 and leaves _Val
    /// null.
    /// </summary>
    internal static unsafe OwnedBlock75* ExchangeListPointer(OwnedBlock75** _Val, void** _New_val) {
        OwnedBlock75* num;
        num = (OwnedBlock75*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return num;
    }
    /// <summary>
    /// Same exchange for OwnedBlock76 slots: the old word is returned and the new word is stored.
    /// </summary>
    internal static unsafe OwnedBlock76* ExchangeBlockPointer(OwnedBlock76** _Val, void** _New_val) {
        OwnedBlock76* num;
        num = (OwnedBlock76*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return num;
    }
    /// <summary>
    /// Same exchange for OwnedBlock74 slots.
    /// </summary>
    internal static unsafe OwnedBlock74* ExchangeNodePointer(OwnedBlock74** _Val, void** _New_val) {
        OwnedBlock74* num;
        num = (OwnedBlock74*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return num;
    }
    /// <summary>
    /// Copies the pointer word at value into the tuple's first word.
    /// </summary>
    internal static unsafe Std.Native.ApiHandleTuple* ConstructApiHandles(Std.Native.ApiHandleTuple* self, _ctl_api_handle_t** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Same exchange for OwnedBlock124 slots.
    /// </summary>
    internal static unsafe OwnedBlock124* ExchangePairPointer(OwnedBlock124** _Val, void** _New_val) {
        OwnedBlock124* num;
        num = (OwnedBlock124*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return num;
    }
    /// <summary>
    /// Reads the count as a signed long and then reinterprets it as a ulong. A negative stored
    /// count therefore becomes a huge value and trips the length check in AllocateAdapterArray.
    /// </summary>
    internal static unsafe _ctl_device_adapter_handle_t** AllocateAdapterHandles(Std.Native.AdapterHandleAllocator* _Al, ulong* _Count) {
        return AllocateAdapterArray(_Al, (ulong)(*(long*)_Count));
    }
    /// <summary>
    /// Returns the same limit that AllocateAdapterArray checks against before multiplying by 8.
    /// </summary>
    internal static unsafe ulong MaxAdapterCount(Std.Native.AdapterHandleAllocator* allocator) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Returns the vector's address viewed as its allocator.
    /// </summary>
    internal static unsafe Std.Native.AdapterHandleAllocator* CastToAllocatorHandles(Std.Native.AdapterHandleVector* self) {
        return (Std.Native.AdapterHandleAllocator*)self;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe OwnedBlock124** ForwardPairPointerRef(OwnedBlock124** _Arg) {
        return _Arg;
    }
    internal static unsafe OwnedBlock74** ForwardNodePointerRef2(OwnedBlock74** _Arg) {
        return _Arg;
    }
    internal static unsafe OwnedBlock76** ForwardBlockPointerRef2(OwnedBlock76** _Arg) {
        return _Arg;
    }
    internal static unsafe OwnedBlock75** ForwardListPointerRef2(OwnedBlock75** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer word from _This_arg into the tuple.
    /// </summary>
    internal static unsafe Std.Native.ApiHandleTuple* ConstructApiHandlesFrom(Std.Native.ApiHandleTuple* self, _ctl_api_handle_t** _This_arg) {
        *(long*)self = *(long*)_This_arg;
        return self;
    }
    internal static unsafe Std.Native.AdapterHandleAllocator* CastToAllocatorRef2(Std.Native.AdapterHandleAllocatorOwner* self) {
        return (Std.Native.AdapterHandleAllocator*)self;
    }
    /// <summary>
    /// Builds a raw array of 8-byte handle slots. The length check runs first so that _Count * 8
    /// cannot wrap: any count above 2^61 - 1 goes to ThrowLengthError.
    /// </summary>
    internal static unsafe _ctl_device_adapter_handle_t** AllocateAdapterArray(Std.Native.AdapterHandleAllocator* self, ulong _Count) {
        if (_Count > 2305843009213693951ul) {
            ThrowLengthError();
        }
        ulong num;
        // The largest allowed product is (2^61 - 1) * 8 = 2^64 - 8, so this multiplication fits in
        // a ulong.
        num = _Count * 8ul;
        void* result;
        // A zero count allocates nothing, and the caller receives null.
        if (num == 0ul) {
            result = null;
        }
        else if (num >= 4096ul) {
            result = AllocateAligned(num);
        }
        else {
            result = AllocateBytes(num);
        }
        return (_ctl_device_adapter_handle_t**)result;
    }
    /// <summary>
    /// Copies the pointer word from _This_arg; the exact-args tag is ignored.
    /// </summary>
    internal static unsafe Std.Native.ApiHandleTuple* ConstructApiHandlesExact(Std.Native.ApiHandleTuple* self, Std.Native._Exact_args_t tag, _ctl_api_handle_t** _This_arg) {
        *(long*)self = *(long*)_This_arg;
        return self;
    }
    /// <summary>
    /// Copies the pointer word from _Arg into the tuple.
    /// </summary>
    internal static unsafe Std.Native.ApiHandleArgTuple* ConstructApiHandlesRef(Std.Native.ApiHandleArgTuple* self, _ctl_api_handle_t** _Arg) {
        *(long*)self = *(long*)_Arg;
        return self;
    }
    /// <summary>
    /// Copies the first word found at _This_arg into the tuple.
    /// </summary>
    internal static unsafe Std.Native.ApiHandleRefExactTuple* ConstructApiHandlesRefExact(Std.Native.ApiHandleRefExactTuple* self, Std.Native._Exact_args_t tag, _ctl_api_handle_t*** _This_arg) {
        *(long*)self = *(long*)_This_arg;
        return self;
    }
    /// <summary>
    /// Copies the init-args pointer word into the tuple.
    /// </summary>
    internal static unsafe Std.Native.InitArgsTuple* ConstructInitArgs(Std.Native.InitArgsTuple* self, _ctl_init_args_t** _Arg) {
        *(long*)self = *(long*)_Arg;
        return self;
    }
    /// <summary>
    /// Copies the handle-array pointer word; the tag is ignored.
    /// </summary>
    internal static unsafe Std.Native.AdapterHandlesExactTuple* ConstructAdapterHandlesExact(Std.Native.AdapterHandlesExactTuple* self, Std.Native._Exact_args_t tag, _ctl_device_adapter_handle_t*** _This_arg) {
        *(long*)self = *(long*)_This_arg;
        return self;
    }
    /// <summary>
    /// Copies one pointer word from _Arg.
    /// </summary>
    internal static unsafe Std.Native.ApiHandleRefTuple* ConstructApiHandlesPtr(Std.Native.ApiHandleRefTuple* self, _ctl_api_handle_t*** _Arg) {
        *(long*)self = *(long*)_Arg;
        return self;
    }
    /// <summary>
    /// Copies one pointer word from _Arg.
    /// </summary>
    internal static unsafe Std.Native.AdapterHandlesArgTuple* ConstructAdapterHandlesPtr(Std.Native.AdapterHandlesArgTuple* self, _ctl_device_adapter_handle_t*** _Arg) {
        *(long*)self = *(long*)_Arg;
        return self;
    }
    /// <summary>
    /// Boxes the long so it fits the object half of a log field.
    /// </summary>
    internal static System.ValueTuple<string, object> MakeLongProperty(string name, long value) {
        return new System.ValueTuple<string, object>(name, (object)value);
    }
    /// <summary>
    /// Logs result, handle and field1 to field5, in that order, through LogInfoWithSevenFields,
    /// then applies the same over-65535 failure test and throw as CheckResult.
    /// </summary>
    internal static void CheckResultWithFiveValues(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, System.ValueTuple<string, object> field1, System.ValueTuple<string, object> field2, System.ValueTuple<string, object> field3, System.ValueTuple<string, object> field4, System.ValueTuple<string, object> field5) {
        System.ValueTuple<string, object> handleField = new System.ValueTuple<string, object>("handle", (object)string.Format("{0:X}", handle.ToInt64()));
        System.ValueTuple<string, object> resultField = new System.ValueTuple<string, object>("result", (object)string.Format("{0:X}", new System.IntPtr((int)result).ToInt64()));
        LogInfoWithSevenFields(logger, message, resultField, handleField, field1, field2, field3, field4, field5);
        if ((uint)(int)result > 65535u) {
            if (logger != null) {
                LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
            }
            throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
        }
    }
    /// <summary>
    /// Unlike the other checks, this one logs through LogDebugEntries rather than an info-level
    /// call. The failure test, the error line and the throw are unchanged.
    /// </summary>
    internal static void CheckResultWithThreeValues(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, System.ValueTuple<string, object> field1, System.ValueTuple<string, object> field2, System.ValueTuple<string, object> field3) {
        System.ValueTuple<string, object> handleField = new System.ValueTuple<string, object>("handle", (object)string.Format("{0:X}", handle.ToInt64()));
        System.ValueTuple<string, object> resultField = new System.ValueTuple<string, object>("result", (object)string.Format("{0:X}", new System.IntPtr((int)result).ToInt64()));
        LogDebugEntries(logger, message, resultField, handleField, field1, field2, field3);
        if ((uint)(int)result > 65535u) {
            if (logger != null) {
                LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
            }
            throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
        }
    }
    /// <summary>
    /// Has the same body as CheckResultWithValue: LogWithThreeFields, then the failure test.
    /// </summary>
    internal static void CheckResultWithOneValue(ZALSAREL.Logging.ILogger logger, _ctl_result_t result, nint handle, string message, System.ValueTuple<string, object> field1) {
        System.ValueTuple<string, object> handleField = new System.ValueTuple<string, object>("handle", (object)string.Format("{0:X}", handle.ToInt64()));
        System.ValueTuple<string, object> resultField = new System.ValueTuple<string, object>("result", (object)string.Format("{0:X}", new System.IntPtr((int)result).ToInt64()));
        LogWithThreeFields(logger, message, resultField, handleField, field1);
        if ((uint)(int)result > 65535u) {
            if (logger != null) {
                LogError(logger, ZALSAREL.Wrappers.ZENVONOR.ZenvonorException.createMessage(result, message));
            }
            throw new ZALSAREL.Wrappers.ZENVONOR.ZenvonorException(result, message);
        }
    }
    /// <summary>
    /// Moves the SizedBlob86 pointer into self: it reads the pointer, zeroes _Right, then stores.
    /// Aliasing self and _Right keeps the pointer.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob73* MoveAssignPairPointer(Std.Native.SizedBlob73* self, Std.Native.SizedBlob86* _Right) {
        OwnedBlock86* num;
        num = (OwnedBlock86*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)num;
        return self;
    }
    /// <summary>
    /// Same move for a SizedBlob87 source.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob73* MoveAssignPairNodePointer(Std.Native.SizedBlob73* self, Std.Native.SizedBlob87* _Right) {
        OwnedBlock87* num;
        num = (OwnedBlock87*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)num;
        return self;
    }
    /// <summary>
    /// Same move for a SizedBlob93 source.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob73* MoveAssignPairBlockPointer(Std.Native.SizedBlob73* self, Std.Native.SizedBlob93* _Right) {
        OwnedBlock93* num;
        num = (OwnedBlock93*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)num;
        return self;
    }
    /// <summary>
    /// Identity: returns _Arg unchanged.
    /// </summary>
    internal static unsafe _ctl_pci_properties_t** ForwardPciProperties(_ctl_pci_properties_t** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores _Ptr as the holder's first word.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob86* ConstructPairFromPointerAud(Std.Native.SizedBlob86* self, OwnedBlock86* _Ptr) {
        *(long*)self = (long)_Ptr;
        return self;
    }
    internal static unsafe Std.Native.DeleterOf86* ForwardPairIterator(Std.Native.DeleterOf86* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies only the pointer word at value; the tag and _Val1 are unused.
    /// </summary>
    internal static unsafe Std.Native.CompressedPair* ConstructPairIteratorFromPointer(Std.Native.CompressedPair* self, Std.Native._One_then_variadic_args_t tag, Std.Native.DeleterOf86* _Val1, OwnedBlock86** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    internal static unsafe _ctl_pci_state_t** ForwardPciState(_ctl_pci_state_t** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores _Ptr as the SizedBlob87 holder's first word.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob87* ConstructNodeFromPointerAue(Std.Native.SizedBlob87* self, OwnedBlock87* _Ptr) {
        *(long*)self = (long)_Ptr;
        return self;
    }
    internal static unsafe Std.Native.DeleterOf87* ForwardNodeIteratorAuk(Std.Native.DeleterOf87* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer word at value into the pair.
    /// </summary>
    internal static unsafe Std.Native.CompressedPair* ConstructNodeIteratorFromPointer(Std.Native.CompressedPair* self, Std.Native._One_then_variadic_args_t tag, Std.Native.DeleterOf87* _Val1, OwnedBlock87** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    /// <summary>
    /// Identity: returns the bool pointer unchanged.
    /// </summary>
    internal static unsafe bool* ForwardBoolPointer(bool* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores _Ptr as the SizedBlob93 holder's first word.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob93* ConstructBlockFromPointerAuf(Std.Native.SizedBlob93* self, OwnedBlock93* _Ptr) {
        *(long*)self = (long)_Ptr;
        return self;
    }
    internal static unsafe Std.Native.DeleterOf93* ForwardBlockIterator2(Std.Native.DeleterOf93* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer word at value into the pair.
    /// </summary>
    internal static unsafe Std.Native.CompressedPair* ConstructBlockIteratorFromPointer(Std.Native.CompressedPair* self, Std.Native._One_then_variadic_args_t tag, Std.Native.DeleterOf93* _Val1, OwnedBlock93** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    internal static unsafe Std.Native.DeleterOf93* CastToBlockIterator2(Std.Native.DeleterPairOf93* self) {
        return (Std.Native.DeleterOf93*)self;
    }
    /// <summary>
    /// Returns the stored pointer and leaves the SizedBlob93 holder at 0.
    /// </summary>
    internal static unsafe OwnedBlock93* ReleaseBlockPointerAuf(Std.Native.SizedBlob93* self) {
        OwnedBlock93* num;
        num = (OwnedBlock93*)*(long*)self;
        *(long*)self = 0L;
        return num;
    }
    internal static unsafe Std.Native.DeleterOf93* CastToBlockSentinel2(Std.Native.SizedBlob93* self) {
        return (Std.Native.DeleterOf93*)self;
    }
    internal static unsafe Std.Native.DeleterOf87* CastToNodeIteratorAun(Std.Native.DeleterPairOf87* self) {
        return (Std.Native.DeleterOf87*)self;
    }
    /// <summary>
    /// Returns the stored pointer and leaves the SizedBlob87 holder at 0.
    /// </summary>
    internal static unsafe OwnedBlock87* ReleaseNodePointerAue(Std.Native.SizedBlob87* self) {
        OwnedBlock87* num;
        num = (OwnedBlock87*)*(long*)self;
        *(long*)self = 0L;
        return num;
    }
    internal static unsafe Std.Native.DeleterOf87* CastToNodeSentinel2(Std.Native.SizedBlob87* self) {
        return (Std.Native.DeleterOf87*)self;
    }
    internal static unsafe Std.Native.DeleterOf86* CastToPairIteratorAuo(Std.Native.DeleterPairOf86* self) {
        return (Std.Native.DeleterOf86*)self;
    }
    /// <summary>
    /// Returns the stored pointer and leaves the SizedBlob86 holder at 0.
    /// </summary>
    internal static unsafe OwnedBlock86* ReleasePairPointer(Std.Native.SizedBlob86* self) {
        OwnedBlock86* num;
        num = (OwnedBlock86*)*(long*)self;
        *(long*)self = 0L;
        return num;
    }
    internal static unsafe Std.Native.DeleterOf86* CastToPairSentinel2(Std.Native.SizedBlob86* self) {
        return (Std.Native.DeleterOf86*)self;
    }
    /// <summary>
    /// Returns self and ignores other.
    /// </summary>
    internal static unsafe Std.Native.AllocatorRef2* ReturnSelfPair(Std.Native.AllocatorRef2* self, Std.Native.DeleterOf86* other) {
        return self;
    }
    internal static unsafe Std.Native.AllocatorRef2* ReturnSelfNodeAuk(Std.Native.AllocatorRef2* self, Std.Native.DeleterOf87* other) {
        return self;
    }
    internal static unsafe Std.Native.AllocatorRef2* ReturnSelfBlockAul(Std.Native.AllocatorRef2* self, Std.Native.DeleterOf93* other) {
        return self;
    }
    /// <summary>
    /// Copies the pointer word at value into the pair; the tag is not read.
    /// </summary>
    internal static unsafe Std.Native.DeleterPairOf86* ConstructPairZeroAuo(Std.Native.DeleterPairOf86* self, Std.Native._Zero_then_variadic_args_t tag, OwnedBlock86** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    internal static unsafe OwnedBlock86** ForwardPairPointerRefAui(OwnedBlock86** _Arg) {
        return _Arg;
    }
    internal static unsafe Std.Native.DeleterPairOf87* ConstructNodeZeroAun(Std.Native.DeleterPairOf87* self, Std.Native._Zero_then_variadic_args_t tag, OwnedBlock87** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    internal static unsafe OwnedBlock87** ForwardNodePointerRefAuh(OwnedBlock87** _Arg) {
        return _Arg;
    }
    internal static unsafe Std.Native.DeleterPairOf93* ConstructBlockZeroAum(Std.Native.DeleterPairOf93* self, Std.Native._Zero_then_variadic_args_t tag, OwnedBlock93** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    internal static unsafe OwnedBlock93** ForwardBlockPointerRefAug(OwnedBlock93** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns the tuple's address as its bool element at offset 0.
    /// </summary>
    internal static unsafe bool* CastToBoolPointer(Std.Native.BoolTuple* _Tuple) {
        return (bool*)_Tuple;
    }
    internal static unsafe _ctl_pci_state_t** CastToPciStatePointer(Std.Native.PciStateTuple* _Tuple) {
        return (_ctl_pci_state_t**)_Tuple;
    }
    internal static unsafe _ctl_pci_properties_t** CastToPciPropertiesPointer(Std.Native.PciPropertiesTuple* _Tuple) {
        return (_ctl_pci_properties_t**)_Tuple;
    }
    /// <summary>
    /// Exchanges an OwnedBlock93 slot: it returns the old word and stores the word at _New_val.
    /// </summary>
    internal static unsafe OwnedBlock93* ExchangeBlockPointerAug(OwnedBlock93** _Val, void** _New_val) {
        OwnedBlock93* num;
        num = (OwnedBlock93*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return num;
    }
    /// <summary>
    /// Same exchange for OwnedBlock87 slots.
    /// </summary>
    internal static unsafe OwnedBlock87* ExchangeNodePointerAuh(OwnedBlock87** _Val, void** _New_val) {
        OwnedBlock87* num;
        num = (OwnedBlock87*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return num;
    }
    /// <summary>
    /// Same exchange for OwnedBlock86 slots.
    /// </summary>
    internal static unsafe OwnedBlock86* ExchangePairPointerAui(OwnedBlock86** _Val, void** _New_val) {
        OwnedBlock86* num;
        num = (OwnedBlock86*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return num;
    }
    internal static unsafe OwnedBlock86** ForwardPairPointerRefAui2(OwnedBlock86** _Arg) {
        return _Arg;
    }
    internal static unsafe OwnedBlock87** ForwardNodePointerRefAuh2(OwnedBlock87** _Arg) {
        return _Arg;
    }
    internal static unsafe OwnedBlock93** ForwardBlockPointerRefAug2(OwnedBlock93** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies one byte, the bool's storage, rather than an 8-byte word, so the tuple's other bytes
    /// stay as they were.
    /// </summary>
    internal static unsafe Std.Native.BoolExactTuple* ConstructBoolExact(Std.Native.BoolExactTuple* self, Std.Native._Exact_args_t tag, bool* _This_arg) {
        *(sbyte*)self = *(sbyte*)_This_arg;
        return self;
    }
    /// <summary>
    /// Copies the pci state pointer word; the tag is ignored.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob37* ConstructPciStateExact(Std.Native.SizedBlob37* self, Std.Native._Exact_args_t tag, _ctl_pci_state_t** _This_arg) {
        *(long*)self = *(long*)_This_arg;
        return self;
    }
    /// <summary>
    /// Copies the pci properties pointer word; the tag is ignored.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob36* ConstructPciPropertiesExact(Std.Native.SizedBlob36* self, Std.Native._Exact_args_t tag, _ctl_pci_properties_t** _This_arg) {
        *(long*)self = *(long*)_This_arg;
        return self;
    }
    /// <summary>
    /// Performs the same single-byte bool copy as ConstructBoolExact.
    /// </summary>
    internal static unsafe Std.Native.BoolArgTuple* ConstructBoolPointer(Std.Native.BoolArgTuple* self, bool* _Arg) {
        *(sbyte*)self = *(sbyte*)_Arg;
        return self;
    }
    /// <summary>
    /// Copies one pointer word from _Arg.
    /// </summary>
    internal static unsafe Std.Native.PciStateArgTuple* ConstructPciStatePointer(Std.Native.PciStateArgTuple* self, _ctl_pci_state_t** _Arg) {
        *(long*)self = *(long*)_Arg;
        return self;
    }
    /// <summary>
    /// Copies one pointer word from _Arg.
    /// </summary>
    internal static unsafe Std.Native.PciPropertiesArgTuple* ConstructPciPropertiesPointer(Std.Native.PciPropertiesArgTuple* self, _ctl_pci_properties_t** _Arg) {
        *(long*)self = *(long*)_Arg;
        return self;
    }
    /// <summary>
    /// Casts the enum to int before boxing, so the log field carries the number and not the enum
    /// member's name.
    /// </summary>
    internal static System.ValueTuple<string, object> MakeEccStateProperty(string name, _ctl_ecc_state_t value) {
        return new System.ValueTuple<string, object>(name, (object)(int)value);
    }
    /// <summary>
    /// Casts to int before boxing, so the logged value is numeric.
    /// </summary>
    internal static System.ValueTuple<string, object> MakeEccPropertyTypeProperty(string name, ZALSAREL.Wrappers.ZENVONOR.ZenvonorEccPropertyType value) {
        return new System.ValueTuple<string, object>(name, (object)(int)value);
    }
    /// <summary>
    /// Moves the SizedBlob82 pointer into self: it reads the pointer, zeroes _Right, then stores.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob73* MoveAssignEccPointer(Std.Native.SizedBlob73* self, Std.Native.SizedBlob82* _Right) {
        OwnedBlock82* num;
        num = (OwnedBlock82*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)num;
        return self;
    }
    /// <summary>
    /// Same move for a SizedBlob83 source.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob73* MoveAssignEccStatePointer(Std.Native.SizedBlob73* self, Std.Native.SizedBlob83* _Right) {
        OwnedBlock83* num;
        num = (OwnedBlock83*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)num;
        return self;
    }
    internal static unsafe _ctl_ecc_properties_t** ForwardEccProperties(_ctl_ecc_properties_t** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores _Ptr as the SizedBlob82 holder's first word.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob82* ConstructEccPointer(Std.Native.SizedBlob82* self, OwnedBlock82* _Ptr) {
        *(long*)self = (long)_Ptr;
        return self;
    }
    internal static unsafe Std.Native.DeleterOf82* ForwardEccIterator(Std.Native.DeleterOf82* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer word at value into the pair; the tag and deleter are unused.
    /// </summary>
    internal static unsafe Std.Native.CompressedPair* ConstructEccIteratorFromPointer(Std.Native.CompressedPair* self, Std.Native._One_then_variadic_args_t tag, Std.Native.DeleterOf82* _Val1, OwnedBlock82** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    internal static unsafe _ctl_ecc_state_desc_t** ForwardEccStateDesc(_ctl_ecc_state_desc_t** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores _Ptr as the SizedBlob83 holder's first word.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob83* ConstructEccStatePointer(Std.Native.SizedBlob83* self, OwnedBlock83* _Ptr) {
        *(long*)self = (long)_Ptr;
        return self;
    }
    internal static unsafe Std.Native.DeleterOf83* ForwardEccStateIterator(Std.Native.DeleterOf83* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer word at value into the pair.
    /// </summary>
    internal static unsafe Std.Native.CompressedPair* ConstructEccStateIteratorFromPointer(Std.Native.CompressedPair* self, Std.Native._One_then_variadic_args_t tag, Std.Native.DeleterOf83* _Val1, OwnedBlock83** value) {
        *(long*)self = *(long*)value;
        return self;
    }
    internal static unsafe Std.Native.DeleterOf83* CastToEccStateIterator(Std.Native.DeleterPairOf83* self) {
        return (Std.Native.DeleterOf83*)self;
    }
    /// <summary>
    /// Returns the stored pointer and zeroes the SizedBlob83 holder, so a second call returns null.
    /// </summary>
    internal static unsafe OwnedBlock83* ReleaseEccStatePointer(Std.Native.SizedBlob83* self) {
        OwnedBlock83* num;
        num = (OwnedBlock83*)*(long*)self;
        *(long*)self = 0L;
        return num;
    }
    /// <summary>
    /// Returns the holder's address viewed as its deleter.
    /// </summary>
    internal static unsafe Std.Native.DeleterOf83* CastToEccStateSentinel(Std.Native.SizedBlob83* self) {
        return (Std.Native.DeleterOf83*)self;
    }
}
