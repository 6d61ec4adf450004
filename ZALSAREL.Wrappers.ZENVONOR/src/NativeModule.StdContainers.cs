/*
 * Static helpers give managed code pointer-level counterparts of native standard-library
 * containers, threads and locks, working on raw structs mostly through their first pointer-sized
 * word. Most helpers copy that word between structs, recast one struct pointer as another layout,
 * or return their argument. The allocation helpers share one rule: call lwe when a count's byte
 * size would overflow a ulong, return null for zero bytes, use lwf from 4096 bytes up and @new
 * below. The matching release helpers hand lux the same count times the same element size (8, 16,
 * 56 or 104 bytes), so both sides must agree on that size. The rest wait on and signal condition
 * variables, unlock mutexes, and log and throw on Win32 failures.
 */
using System.Runtime.InteropServices;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers;

internal partial class NativeModule
{
    /// <summary>
    /// Stores the pointer that _This_arg points to, not the address _This_arg itself, into self's
    /// first word; exactArgs is only an overload tag and is never read. The other helpers here that
    /// take a pointer to a pointer copy it the same way, one level dereferenced.
    /// </summary>
    internal static unsafe Std.Native.jl* InitFromAdapterPropertiesRef(Std.Native.jl* self, Std.Native._Exact_args_t exactArgs, _ctl_device_adapter_properties_t** _This_arg)
    {
        *(nint*)self = *(nint*)_This_arg;
        return self;
    }

    /// <summary>
    /// Pointer cast only: nothing is read or written, and the caller gets the same address under
    /// another type.
    /// </summary>
    internal static unsafe Std.Native.jq* ReinterpretAsAllocator(Std.Native.jp* self)
    {
        return (Std.Native.jq*)self;
    }

    /// <summary>
    /// Fixed value that ignores the allocator: 2305843009213693951 * 8 = 18446744073709551608, the
    /// largest count whose 8-byte total still fits in a ulong. AllocateLongArray,
    /// MaxPointerCountBytes and AllocatePointers check against the same bound.
    /// </summary>
    internal static unsafe ulong AllocatorMaxSize(Std.Native.jq* allocator)
    {
        return 2305843009213693951UL;
    }

    internal static unsafe Std.Native.HfAllocatorIv* ReinterpretAsIterator(Std.Native.js* self)
    {
        return (Std.Native.HfAllocatorIv*)self;
    }

    internal static unsafe float* ReinterpretAsFloatPointer(Std.Native.TreeComparerHt* self)
    {
        return (float*)self;
    }

    /// <summary>
    /// Reads the tuple's first word as a pointer and returns it; the tuple is left unchanged.
    /// </summary>
    internal static unsafe Std.Native.HandleWrapper* LoadHandleValue(Std.Native.SizedBlob58* _Tuple)
    {
        return (Std.Native.HandleWrapper*)*(nint*)_Tuple;
    }

    internal static unsafe Std.Native.jt* InitFromDevPropPointer(Std.Native.jt* self, _ctl_dev_prop_properties_t** _Arg)
    {
        *(nint*)self = *(nint*)_Arg;
        return self;
    }

    internal static unsafe Std.Native.ju* InitFromAdapterPointer(Std.Native.ju* self, _ctl_device_adapter_properties_t** _Arg)
    {
        *(nint*)self = *(nint*)_Arg;
        return self;
    }

    internal static unsafe Std.Native.jv* InitFromDisplayOutputHandle(Std.Native.jv* self, Std.Native._Exact_args_t exactArgs, _ctl_display_output_handle_t*** _This_arg)
    {
        *(nint*)self = *(nint*)_This_arg;
        return self;
    }

    internal static unsafe Std.Native.jw* InitFromUintPointer(Std.Native.jw* self, uint** _Arg)
    {
        *(nint*)self = *(nint*)_Arg;
        return self;
    }

    internal static unsafe Std.Native.SizedBlob60* InitFromVoidPointer(Std.Native.SizedBlob60* self, Std.Native._Exact_args_t exactArgs, void** _This_arg)
    {
        *(nint*)self = *(nint*)_This_arg;
        return self;
    }

    internal static unsafe Std.Native.SizedBlob29* InitFromMemHandle(Std.Native.SizedBlob29* self, Std.Native._Exact_args_t exactArgs, _ctl_mem_handle_t*** _This_arg)
    {
        *(nint*)self = *(nint*)_This_arg;
        return self;
    }

    internal static unsafe Std.Native.SizedBlob58* PassThroughIr(Std.Native.SizedBlob58* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Std.Native.jz* InitFromDisplayOutputHandleArg(Std.Native.jz* self, _ctl_display_output_handle_t*** _Arg)
    {
        *(nint*)self = *(nint*)_Arg;
        return self;
    }

    internal static unsafe Std.Native.ka* InitFromVoidArg(Std.Native.ka* self, void** _Arg)
    {
        *(nint*)self = *(nint*)_Arg;
        return self;
    }

    internal static unsafe Std.Native.kb* InitFromMemHandleArg(Std.Native.kb* self, _ctl_mem_handle_t*** _Arg)
    {
        *(nint*)self = *(nint*)_Arg;
        return self;
    }

    internal static unsafe void DestroyIhNoOp(Std.Native.NodeValueIh* self)
    {
    }

    internal static unsafe void DestroyHuPointerNoOp(Std.Native.NodeHandleHu** _Obj)
    {
    }

    /// <summary>
    /// The byte size must equal what AllocateNodes computed for the same count, _Count * 56, e.g. 3
    /// nodes give 168 bytes; _Al is not read.
    /// </summary>
    internal static unsafe void DeallocateNodeArray(Std.Native.HfAllocatorIv* _Al, Std.Native.NodeHandleHu* _Ptr, ulong _Count)
    {
        lux(_Ptr, _Count * 56UL);
    }

    internal static unsafe void DeallocateNode(Std.Native.HfAllocatorIv* _Al, Std.Native.NodeHandleHu* _Ptr)
    {
        // Single-node form of the release above, always 56 bytes, the size of one element from
        // AllocateNodes.
        lux(_Ptr, 56UL);
    }

    /// <summary>
    /// Stores the node address itself, not what it points to, in self's first word; list is
    /// ignored.
    /// </summary>
    internal static unsafe Std.Native.BufferHolderDf* SetNodePointer(Std.Native.BufferHolderDf* self, Std.Native.NodeHandleHu* node, Std.Native.NodeValueIh* list)
    {
        *(nint*)self = (nint)node;
        return self;
    }

    /// <summary>
    /// Copies the first word from self into destination, the reverse of the usual self-as-target
    /// order, and returns destination.
    /// </summary>
    internal static unsafe Std.Native.BufferHolderDf* CopyIteratorFromPointer(Std.Native.HfAllocatorIg* self, Std.Native.BufferHolderDf* destination)
    {
        *(nint*)destination = *(nint*)self;
        return destination;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Std.Native.ForwardTagIw* AssignIteratorValue(Std.Native.ForwardTagIw* self, Std.Native.ForwardTagIw* other)
    {
        return self;
    }

    internal static unsafe Std.Native.jq* ReinterpretAsAllocatorAlt(Std.Native.jp* self)
    {
        return (Std.Native.jq*)self;
    }

    /// <summary>
    /// Allocates _Count 8-byte elements using the shared zero / small / large rule;
    /// DeallocateLongArray must later get the same count.
    /// </summary>
    internal static unsafe Std.Native.BufferHolderDf* AllocateLongArray(Std.Native.jq* self, ulong _Count)
    {
        // Bound keeps _Count * 8 inside a ulong; any larger count goes to lwe before the multiply.
        if (_Count > 2305843009213693951UL)
        {
            lwe();
        }

        // Worked sizes: 512 elements give 4096 bytes and go to lwf, 511 give 4088 and go to @new,
        // and 0 gives a null result with no allocation call.
        var _Total_size = _Count * 8UL;
        void* _Ptr;
        if (_Total_size == 0)
        {
            _Ptr = null;
        }
        else if (_Total_size >= 4096)
        {
            _Ptr = lwf(_Total_size);
        }
        else
        {
            _Ptr = @new(_Total_size);
        }
        return (Std.Native.BufferHolderDf*)_Ptr;
    }

    /// <summary>
    /// Passes _Count * 8 bytes to lux, matching AllocateLongArray's size for the same count.
    /// </summary>
    internal static unsafe void DeallocateLongArray(Std.Native.jq* self, Std.Native.BufferHolderDf* _Ptr, ulong _Count)
    {
        lux(_Ptr, _Count * 8UL);
    }

    internal static unsafe void DestroyLongNoOp(Std.Native.BufferHolderDf* _Obj)
    {
    }

    internal static unsafe void RangeLongNoOp(Std.Native.BufferHolderDf* _First, Std.Native.BufferHolderDf* _Last)
    {
    }

    internal static unsafe void DestroyKkNoOp(Std.Native.kk* self)
    {
    }

    internal static unsafe Std.Native.BufferHolderDf* PassThroughLong(Std.Native.BufferHolderDf* _Val)
    {
        return _Val;
    }

    internal static unsafe Std.Native.BufferHolderDf* PassThroughLongArg(Std.Native.BufferHolderDf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void RangeLongPointerNoOp(Std.Native.BufferHolderDf** _First, Std.Native.BufferHolderDf** _Last)
    {
    }

    /// <summary>
    /// Reads the pointer stored at _It; the iterator itself is not advanced or changed.
    /// </summary>
    internal static unsafe Std.Native.BufferHolderDf* DereferenceLongPointer(Std.Native.BufferHolderDf** _It)
    {
        return (Std.Native.BufferHolderDf*)*(nint*)_It;
    }

    /// <summary>
    /// Subtracts one before calling slt and adds one to what it returns, so the result rests
    /// entirely on slt.
    /// </summary>
    internal static uint CeilLog2(ulong _Value)
    {
        return slt(_Value - 1) + 1u;
    }

    /// <summary>
    /// 329406144173384850 * 56 = 18446744073709551600, the last count whose 56-byte total fits in a
    /// ulong; larger counts reach lwe before the multiply.
    /// </summary>
    internal static ulong ComputeNodeByteSize(ulong _Count)
    {
        if (_Count > 329406144173384850UL)
        {
            lwe();
        }

        return _Count * 56UL;
    }

    /// <summary>
    /// Same limit and three-way size rule as ComputeNodeByteSize plus an actual allocation; the
    /// block is later handed back through DeallocateNodes with the same count.
    /// </summary>
    internal static unsafe Std.Native.NodeHandleHu* AllocateNodes(Std.Native.HfAllocatorIv* self, ulong _Count)
    {
        if (_Count > 329406144173384850UL)
        {
            lwe();
        }

        // Worked sizes: 73 nodes are 4088 bytes and go to @new, 74 nodes are 4144 bytes and go to
        // lwf.
        var _Total_size = _Count * 56UL;
        void* _Ptr;
        if (_Total_size == 0)
        {
            _Ptr = null;
        }
        else if (_Total_size >= 4096)
        {
            _Ptr = lwf(_Total_size);
        }
        else
        {
            _Ptr = @new(_Total_size);
        }
        return (Std.Native.NodeHandleHu*)_Ptr;
    }

    /// <summary>
    /// Byte size _Count * 56 must match the count used with AllocateNodes; self is not read.
    /// </summary>
    internal static unsafe void DeallocateNodes(Std.Native.HfAllocatorIv* self, Std.Native.NodeHandleHu* _Ptr, ulong _Count)
    {
        lux(_Ptr, _Count * 56UL);
    }

    internal static unsafe Std.Native.NodeHandleHu** PassThroughNodePointer(Std.Native.NodeHandleHu** _Val)
    {
        return _Val;
    }

    internal static unsafe bool* PassThroughBoolPointer(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Std.Native.NodeHandleHu** PassThroughNodePointerArg(Std.Native.NodeHandleHu** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Std.Native.piecewise_construct_t* PassThroughPiecewise(Std.Native.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Std.Native.ForwardTagIw* PassThroughIteratorArg(Std.Native.ForwardTagIw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void InitIteratorBase(Std.Native._Iterator_base0* self, void* unused)
    {
    }

    /// <summary>
    /// Like SetNodePointer, keeps the node address itself in the first word and ignores _Plist.
    /// </summary>
    internal static unsafe Std.Native.ListHolderJf* InitNodeListIterator(Std.Native.ListHolderJf* self, Std.Native.NodeHandleHu* _Pnode, Std.Native.NodeValueIh* _Plist)
    {
        *(nint*)self = (nint)_Pnode;
        return self;
    }

    internal static unsafe Std.Native.ValueHolderHg* PassThroughHg(Std.Native.ValueHolderHg* _Val)
    {
        return _Val;
    }

    internal static unsafe Std.Native.HfAllocatorIv* ReinterpretAsIteratorAlt(Std.Native.js* self)
    {
        return (Std.Native.HfAllocatorIv*)self;
    }

    internal static unsafe Std.Native.HfAllocatorIv* ReinterpretIteratorFromGhost(Std.Native.HfAllocatorIg* self)
    {
        return (Std.Native.HfAllocatorIv*)self;
    }

    internal static unsafe Std.Native.ForwardTagIw* PassThroughIwPointer(Std.Native.ForwardTagIw* self)
    {
        return self;
    }

    internal static unsafe Std.Native._Nontrivial_dummy_type* PassThroughDummyType(Std.Native._Nontrivial_dummy_type* self)
    {
        return self;
    }

    /// <summary>
    /// Returns true without reading _Arg.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueTaskHandle(Platform.Native.NativeRecord* _Arg)
    {
        return true;
    }

    internal static unsafe Platform.Native.NativeRecord* PassThroughTaskHandleArg(Platform.Native.NativeRecord* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Platform.Native.NativeRecord* PassThroughTaskHandleArg2(Platform.Native.NativeRecord* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareTaskHandleWithTask(Platform.Native.NativeRecord* _Obj, TaskBuffer* _Arg1)
    {
        return lhn(_Obj, _Arg1);
    }

    /// <summary>
    /// Frees the 16-byte block only when _Dealloc is true; with false, self is left as it is.
    /// </summary>
    internal static unsafe void ReleaseControlBlock(Std.Native.NativeRef16A* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            delete(self, 16UL);
        }
    }

    internal static unsafe Platform.Native.NativeRecord* PassThroughTaskHandleVal(Platform.Native.NativeRecord* _Val)
    {
        return _Val;
    }

    internal static unsafe Platform.Native.NativeRecord* PassThroughTaskHandleArg3(Platform.Native.NativeRecord* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the TaskBuffer address itself, not a value read through it, in self's first word.
    /// </summary>
    internal static unsafe Platform.Native.NativeRecord* InitTaskHandleFromTask(Platform.Native.NativeRecord* self, TaskBuffer* __DataTemplate)
    {
        *(nint*)self = (nint)__DataTemplate;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueTaskCursor(Platform.Text.TextRecord* _Arg)
    {
        return true;
    }

    internal static unsafe Std.Native.kt* PassThroughKt(Std.Native.kt* self)
    {
        return self;
    }

    internal static unsafe Platform.Text.TextRecord* PassThroughTaskCursorArg(Platform.Text.TextRecord* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Platform.Text.TextRecord* PassThroughTaskCursorArg2(Platform.Text.TextRecord* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareTaskCursorWithTask(Platform.Text.TextRecord* _Obj, TaskBuffer* _Arg1)
    {
        // Result comes from lir unchanged, the text-record counterpart of
        // CompareTaskHandleWithTask.
        return lir(_Obj, _Arg1);
    }

    internal static unsafe TaskBuffer* PassThroughTaskBuffer(TaskBuffer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same rule as ReleaseControlBlock: 16 bytes go to delete only when _Dealloc is true.
    /// </summary>
    internal static unsafe void ReleaseReleasableBlock(Std.Native.NativeRef16B* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            delete(self, 16UL);
        }
    }

    internal static unsafe Platform.Text.TextRecord* PassThroughTaskCursorVal(Platform.Text.TextRecord* _Val)
    {
        return _Val;
    }

    internal static unsafe Platform.Text.TextRecord* PassThroughTaskCursorArg3(Platform.Text.TextRecord* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the TaskBuffer address itself in the record's first word, as InitTaskHandleFromTask
    /// does.
    /// </summary>
    internal static unsafe Platform.Text.TextRecord* InitTaskCursorFromTask(Platform.Text.TextRecord* self, TaskBuffer* __DataTemplate)
    {
        *(nint*)self = (nint)__DataTemplate;
        return self;
    }

    internal static unsafe void DestroyKw(Std.Native.kw* self)
    {
        ljj(self);
    }

    /// <summary>
    /// Recasts kx as kw so both types share the ljj path, which relies on kx starting with kw's
    /// layout.
    /// </summary>
    internal static unsafe void DestroyKx(Std.Native.kx* self)
    {
        ljj((Std.Native.kw*)self);
    }

    internal static unsafe Std.Native.lj* PassThroughLj(Std.Native.lj* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapLc(Std.Native.lc* self, Std.Native.lc* _Right)
    {
    }

    internal static unsafe void RangeDuNoOp(Std.Native.du* _First, Std.Native.du* _Last)
    {
    }

    internal static unsafe Std.Native.du* PassThroughDuIterator(Std.Native.du* _It)
    {
        return _It;
    }

    internal static unsafe Std.Native.du* OffsetDuIterator(Std.Native.du* _It, long _Off)
    {
        return _It;
    }

    internal static unsafe Std.Native.du* PassThroughDuArg(Std.Native.du* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Std.Native.HandleWrapper* PassThroughHi(Std.Native.HandleWrapper* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapLl(Std.Native.LinkNode* _Left, Std.Native.LinkNode* _Right)
    {
    }

    /// <summary>
    /// A self-assignment returns at once, so lvc never runs on an object that is also the source;
    /// otherwise lvc runs on self before luq copies from _Right.
    /// </summary>
    internal static unsafe Std.Native.HandleWrapper* AssignHi(Std.Native.HandleWrapper* self, Std.Native.HandleWrapper* _Right)
    {
        if (self == _Right)
        {
            return self;
        }

        lvc(self);
        luq(self, _Right);
        return self;
    }

    /// <summary>
    /// A null parent leaves the iterator's first word zero; otherwise the parent's first word is
    /// copied, not the parent's address.
    /// </summary>
    internal static unsafe void InitIteratorFromContainer(Std.Native._Iterator_base12* self, Std.Native._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(nint*)self = *(nint*)_Parent;
        }
        else
        {
            *(nint*)self = 0;
        }
    }

    /// <summary>
    /// Same null-or-copy rule as InitIteratorFromContainer, with the deque's first word as the
    /// source.
    /// </summary>
    internal static unsafe void InitIteratorFromDeque(Std.Native.lc* self, Std.Native.lj* _Pdeque)
    {
        if (_Pdeque != null)
        {
            *(nint*)self = *(nint*)_Pdeque;
        }
        else
        {
            *(nint*)self = 0;
        }
    }

    internal static unsafe Std.Native.lj* PassThroughLjVal(Std.Native.lj* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies only the first word of _Right into self and returns self.
    /// </summary>
    internal static unsafe Std.Native._Iterator_base12* CopyIteratorBase(Std.Native._Iterator_base12* self, Std.Native._Iterator_base12* _Right)
    {
        *(nint*)self = *(nint*)_Right;
        return self;
    }

    /// <summary>
    /// Nothing is logged for a null logger. With error 5 and message "open" the text is "open,
    /// error=5"; with a null message it is just "error=5". The remaining two Log arguments are
    /// passed as null.
    /// </summary>
    internal static unsafe void LogError(ILogger logger, int error, sbyte* message)
    {
        if (logger != null)
        {
            var messageString = message == null ? string.Format("error={0}", error) : string.Format("{0}, error={1}", new string(message), error);
            logger.Log(LogLevel.Error, messageString, null, null);
        }
    }

    /// <summary>
    /// On a false condition the error is logged first and then thrown as Win32SystemErrorException
    /// with the same code and message; a true condition returns with no side effect.
    /// </summary>
    internal static unsafe void ThrowIfFailed([MarshalAs(UnmanagedType.U1)] bool condition, sbyte* message, ILogger logger)
    {
        if (!condition)
        {
            // The last-error code is read before LogError runs, so the value logged and thrown is
            // the one left by the failing call rather than by anything logging does.
            var error = GetLastError();
            LogError(logger, (int)error, message);
            throw new Win32SystemErrorException(error, message);
        }
    }

    /// <summary>
    /// Same path as ThrowIfFailed, with a null pointer as the failure case; GetLastError is again
    /// read before logging.
    /// </summary>
    internal static unsafe void ThrowIfNull(void* ptr, sbyte* message, ILogger logger)
    {
        if (ptr == null)
        {
            var error = GetLastError();
            LogError(logger, (int)error, message);
            throw new Win32SystemErrorException(error, message);
        }
    }

    internal static unsafe LibModuleWrapper* GetLibModuleWrapper(Std.Native.lm* self)
    {
        // Reads the first word of self as the module wrapper pointer.
        return (LibModuleWrapper*)*(nint*)self;
    }

    /// <summary>
    /// The base pointer is self's first word and each step of _Pos adds 104 bytes, e.g. _Pos 2
    /// gives base + 208; _Pos is not compared with any size here.
    /// </summary>
    internal static unsafe TaskBuffer* ElementAtTaskBuffer(Std.Native.lr* self, ulong _Pos)
    {
        return (TaskBuffer*)(*(nint*)self + (nint)(_Pos * 104UL));
    }

    internal static unsafe Std.Native.lv* PassThroughLv(Std.Native.lv* self)
    {
        return self;
    }

    /// <summary>
    /// Zeroes the first word, which InitIteratorFromContainer then copies as a zero into iterators
    /// made from this container.
    /// </summary>
    internal static unsafe Std.Native._Container_base12* ClearContainerBase(Std.Native._Container_base12* self)
    {
        *(nint*)self = 0;
        return self;
    }

    internal static unsafe Std.Native._Container_proxy* PassThroughProxy(Std.Native._Container_proxy* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// 1152921504606846975 * 16 = 18446744073709551600, the last count whose 16-byte total fits in
    /// a ulong; larger counts reach lwe.
    /// </summary>
    internal static ulong MaxProxyCountBytes(ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            lwe();
        }

        return _Count * 16UL;
    }

    internal static unsafe Std.Native._Container_proxy* AllocateProxies(Std.Native.lx* self, ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            lwe();
        }

        var _Total_size = _Count * 16UL;
        void* _Ptr;
        if (_Total_size == 0)
        {
            _Ptr = null;
        }
        else if (_Total_size >= 4096)
        {
            _Ptr = lwf(_Total_size);
        }
        else
        {
            _Ptr = @new(_Total_size);
        }
        return (Std.Native._Container_proxy*)_Ptr;
    }

    internal static unsafe Std.Native._Container_proxy* PassThroughProxyVal(Std.Native._Container_proxy* _Val)
    {
        return _Val;
    }

    internal static unsafe Std.Native._Container_base12** PassThroughContainerBasePointer(Std.Native._Container_base12** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Treats the mutex as its _Mutex_base part and passes it with 0 to lmu, then returns the same
    /// pointer.
    /// </summary>
    internal static unsafe Std.Native.mutex* InitMutex(Std.Native.mutex* self)
    {
        lmu((Std.Native._Mutex_base*)self, 0);
        return self;
    }

    internal static unsafe Std.Native.lv* ReinterpretLvFromLu(Std.Native.lu* self)
    {
        return (Std.Native.lv*)self;
    }

    internal static unsafe Std.Native.lv* ReinterpretLvFromLr(Std.Native.lr* self)
    {
        return (Std.Native.lv*)self;
    }

    /// <summary>
    /// Fixed value: 177372539170284150 * 104 = 18446744073709551600, the last count whose 104-byte
    /// total fits in a ulong; MaxLvCount, MaxLdCount, MaxTaskBufferBytes and AllocateTaskBuffers
    /// use the same number.
    /// </summary>
    internal static unsafe ulong MaxTaskBufferCount(Std.Native.lr* self)
    {
        return 177372539170284150UL;
    }

    /// <summary>
    /// Reads the count through a native-sized integer load and widens it, then defers to
    /// AllocateTaskBuffers for its limit and size rules.
    /// </summary>
    internal static unsafe TaskBuffer* AllocateTaskBuffersFromCount(Std.Native.lv* _Al, ulong* _Count)
    {
        return AllocateTaskBuffers(_Al, (ulong)(*(nint*)_Count));
    }

    internal static unsafe TaskBuffer* DereferenceTaskBuffer(TaskBuffer** _It)
    {
        return (TaskBuffer*)*(nint*)_It;
    }

    internal static unsafe void RangeTaskBufferNoOp(Std.Native.lr* self, TaskBuffer* first, TaskBuffer* last)
    {
    }

    internal static unsafe Std.Native.ForwardTagIw* InitIwExact(Std.Native.ForwardTagIw* self, Std.Native._Exact_args_t exactArgs)
    {
        return self;
    }

    internal static unsafe Std.Native.mb* InitFromExtlibQueue(Std.Native.mb* self, ExtlibTaskQueue** _Arg)
    {
        *(nint*)self = *(nint*)_Arg;
        return self;
    }

    internal static unsafe Std.Native.mc* InitFromExtlibQueueExact(Std.Native.mc* self, Std.Native._Exact_args_t exactArgs, ExtlibTaskQueue** _This_arg)
    {
        *(nint*)self = *(nint*)_This_arg;
        return self;
    }

    internal static unsafe Std.Native.SizedBlob70** PassThroughMfPointer(Std.Native.SizedBlob70** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The tag is never read; like the Init helpers, it stores the pointer found at value in self's
    /// first word.
    /// </summary>
    internal static unsafe Std.Native.mh* InitZeroThenVariadic(Std.Native.mh* self, Std.Native._Zero_then_variadic_args_t tag, Std.Native.SizedBlob70** value)
    {
        *(nint*)self = *(nint*)value;
        return self;
    }

    /// <summary>
    /// Stores _Ptr itself, not what it points to, so GetMfPointer and ReleaseMfPointer later read
    /// back this same address.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob132* InitFromMfPointer(Std.Native.SizedBlob132* self, Std.Native.SizedBlob70* _Ptr)
    {
        *(nint*)self = (nint)_Ptr;
        return self;
    }

    /// <summary>
    /// Hands _Ptr with a 16-byte size to delete; self is not read.
    /// </summary>
    internal static unsafe void DeallocateMf(Std.Native.mi* self, Std.Native.SizedBlob70* _Ptr)
    {
        delete(_Ptr, 16UL);
    }

    internal static unsafe Std.Native.mi* ReinterpretMi(Std.Native.mh* self)
    {
        return (Std.Native.mi*)self;
    }

    /// <summary>
    /// A zero first word means nothing is held, so delete is skipped; the stored word is left
    /// unchanged after freeing.
    /// </summary>
    internal static unsafe void FreeIfNotNull(Std.Native.SizedBlob132* self)
    {
        if (*(nint*)self != 0)
        {
            delete((void*)*(nint*)self, 16UL);
        }
    }

    internal static unsafe ExtlibTaskQueue** PassThroughExtlibPointer(ExtlibTaskQueue** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ExtlibTaskQueue** CastMfToExtlib(Std.Native.SizedBlob70* _Tuple)
    {
        // Pointer cast only: the tuple's start is read by callers as an ExtlibTaskQueue pointer
        // slot.
        return (ExtlibTaskQueue**) _Tuple;
    }

    internal static unsafe TaskFunction* PassThroughTaskFunction(TaskFunction* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Std.Native.SizedBlob70* GetMfPointer(Std.Native.SizedBlob132* self)
    {
        return (Std.Native.SizedBlob70*)*(nint*)self;
    }

    /// <summary>
    /// Returns the old pointer and stores the one read through _New_val; both are plain loads and
    /// stores with no atomic operation.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob70* ExchangeMfPointer(Std.Native.SizedBlob70** _Val, void** _New_val)
    {
        var result = *(nint*)_Val;
        *(nint*)_Val = *(nint*)_New_val;
        return (Std.Native.SizedBlob70*)result;
    }

    /// <summary>
    /// Gives the held pointer to the caller and zeroes self, so a later FreeIfNotNull on self skips
    /// the delete.
    /// </summary>
    internal static unsafe Std.Native.SizedBlob70* ReleaseMfPointer(Std.Native.SizedBlob132* self)
    {
        var _Tuple = *(nint*)self;
        *(nint*)self = 0;
        return (Std.Native.SizedBlob70*)_Tuple;
    }

    internal static unsafe ExtlibTaskQueue** PassThroughExtlibPointerArg(ExtlibTaskQueue** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TaskFunction* PassThroughTaskFunctionArg(TaskFunction* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the thread object, the task function and the queue slot to lov and returns self.
    /// </summary>
    internal static unsafe Std.Native.thread* StartThread(Std.Native.thread* self, TaskFunction* _Fx, ExtlibTaskQueue** queue)
    {
        lov(self, _Fx, queue);
        return self;
    }

    internal static unsafe Std.Native.mutex* GetMutexFromLa(Std.Native.SizedBlob71* self)
    {
        // The lock's first word holds the mutex address; WaitOnCondition reads the same word.
        return (Std.Native.mutex*)*(nint*)self;
    }

    internal static unsafe void WaitOnCondition(Std.Native.condition_variable* self, Std.Native.SizedBlob71* _Lck)
    {
        // The condition variable and the mutex pointer read from the lock's first word both go to
        // _Cnd_wait.
        _Cnd_wait((_Cnd_internal_imp_t*)self, (_Mtx_internal_imp_t*)*(nint*)_Lck);
    }

    internal static unsafe Platform.Io.IoRecord* InitWaitHandleFromQueue(Platform.Io.IoRecord* self, WorkerQueue* _This)
    {
        *(nint*)self = (nint)_This;
        return self;
    }

    internal static unsafe void DestroyLy(Std.Native.ly* self)
    {
        lpi((Std.Native.ld*)self);
    }

    internal static unsafe Std.Native.HandleWrapper* PassThroughHiVal(Std.Native.HandleWrapper* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapLl2(Std.Native.LinkNode* _Left, Std.Native.LinkNode* _Right)
    {
    }

    /// <summary>
    /// memmove copies correctly even when the two ranges overlap; the return value is the
    /// destination _First1.
    /// </summary>
    internal static unsafe sbyte* MoveMemory(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        memmove(_First1, _First2, _Count);
        return _First1;
    }

    internal static unsafe void MoveMemoryVoid(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        MoveMemory(_First1, _First2, _Count);
    }

    internal static unsafe Std.Native.HandleWrapper* AssignHiFromPointer(Std.Native.HandleWrapper* self, sbyte* _Ptr, ulong _Count)
    {
        // Result comes from lps unchanged, with the source pointer and byte count passed through
        // as given.
        return lps(self, _Ptr, _Count);
    }

    internal static unsafe TaskBuffer* GetTaskBufferFromLr(Std.Native.lr* self)
    {
        return (TaskBuffer*)*(nint*)self;
    }

    internal static unsafe TaskBuffer* PassThroughTaskBufferPointer(TaskBuffer* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void SignalCondition(Std.Native.condition_variable* self)
    {
        // Wakes one waiter; BroadcastCondition below wakes all waiters on the same condition
        // variable.
        _Cnd_signal((_Cnd_internal_imp_t*)self);
    }

    internal static unsafe Std.Native.LinkNode* PassThroughLl(Std.Native.LinkNode* self, Std.Native.LinkNode* _Al)
    {
        return self;
    }

    internal static unsafe Std.Native.lv* ReinterpretLvFromLuAlt(Std.Native.lu* self)
    {
        return (Std.Native.lv*)self;
    }

    internal static unsafe Std.Native.lv* ReinterpretLvFromLrAlt(Std.Native.lr* self)
    {
        return (Std.Native.lv*)self;
    }

    internal static unsafe void ReleaseLr(Std.Native.lr* self)
    {
        lqo(self);
    }

    internal static unsafe void DeallocateTaskBuffers(Std.Native.lv* self, TaskBuffer* _Ptr, ulong _Count)
    {
        // _Count * 104 bytes must match the count passed to AllocateTaskBuffers, e.g. 3 buffers
        // give 312 bytes.
        lux(_Ptr, _Count * 104UL);
    }

    internal static unsafe Std.Native.lx* PassThroughLx(Std.Native.lx* self, Std.Native.lv* allocator)
    {
        return self;
    }

    internal static unsafe void DeallocateProxies(Std.Native.lx* self, Std.Native._Container_proxy* _Ptr, ulong _Count)
    {
        // _Count * 16 bytes must match the count used with AllocateProxies; self is not read.
        lux(_Ptr, _Count * 16UL);
    }

    internal static unsafe void DeallocateProxiesAlloc(Std.Native.lx* _Al, Std.Native._Container_proxy* _Ptr, ulong _Count)
    {
        lux(_Ptr, _Count * 16UL);
    }

    internal static unsafe void DeallocateProxy(Std.Native.lx* _Al, Std.Native._Container_proxy* _Ptr)
    {
        // One proxy is 16 bytes, the size AllocateProxies uses per element.
        lux(_Ptr, 16UL);
    }

    internal static unsafe void DeallocateProxyAlt(Std.Native.lx* _Al, Std.Native._Container_proxy* _Ptr)
    {
        lux(_Ptr, 16UL);
    }

    /// <summary>
    /// Same exchange as ExchangeMfPointer: the old pointer is returned and the new one read through
    /// _New_val is stored.
    /// </summary>
    internal static unsafe Std.Native._Container_proxy* ExchangeProxyPointer(Std.Native._Container_proxy** _Val, void** _New_val)
    {
        var _Result = *(nint*)_Val;
        *(nint*)_Val = *(nint*)_New_val;
        return (Std.Native._Container_proxy*)_Result;
    }

    /// <summary>
    /// lqz runs while the block pointer is still held in self; only after it returns is the pointer
    /// taken out.
    /// </summary>
    internal static unsafe void ReleaseLd(Std.Native.ld* self)
    {
        lqz(self);
        // The word is zeroed before the old 16-byte block goes to lux, so self no longer refers to
        // it once this returns.
        var _C = *(nint*)self;
        *(nint*)self = 0;
        lux((void*)_C, 16UL);
    }

    internal static unsafe void ReleaseLy(Std.Native.ly* self)
    {
        ReleaseLd((Std.Native.ld*)self);
    }

    /// <summary>
    /// ly, ContextBlock and WorkerQueue pointers are recast as ld and all go through ReleaseLd,
    /// which relies on each starting with ld's layout.
    /// </summary>
    internal static unsafe void ReleaseKy(ContextBlock* self)
    {
        ReleaseLd((Std.Native.ld*)self);
    }

    internal static unsafe void ReleaseLb(WorkerQueue* self)
    {
        ReleaseLd((Std.Native.ld*)self);
    }

    internal static unsafe Std.Native.mutex* PassThroughMutex(Std.Native.mutex* _Val)
    {
        return _Val;
    }

    internal static unsafe _Mtx_internal_imp_t* ReinterpretMtx(Std.Native._Mutex_base* self)
    {
        return (_Mtx_internal_imp_t*) self;
    }

    internal static unsafe void UnlockMutexBase(Std.Native._Mutex_base* self)
    {
        // Treats the mutex base as the runtime mutex handle and releases it with _Mtx_unlock.
        _Mtx_unlock((_Mtx_internal_imp_t*)self);
    }

    internal static unsafe void DestroyContainerBase(Std.Native._Container_base12* self)
    {
    }

    internal static unsafe void DestroyLd(Std.Native.ld* self)
    {
    }

    internal static unsafe Std.Native.mq* PassThroughMq(Std.Native.mq* self, Std.Native.lv* allocator)
    {
        return self;
    }

    internal static unsafe ulong MaxLvCount(Std.Native.lv* allocator)
    {
        return 177372539170284150UL;
    }

    internal static unsafe Std.Native.lv* ReinterpretLvFromLw(Std.Native.lw* self)
    {
        return (Std.Native.lv*)self;
    }

    internal static unsafe Std.Native.lv* ReinterpretLvFromLd(Std.Native.ld* self)
    {
        return (Std.Native.lv*)self;
    }

    internal static unsafe ulong MaxLdCount(Std.Native.ld* self)
    {
        return 177372539170284150UL;
    }

    /// <summary>
    /// Same 8-byte bound as AllocatorMaxSize; returns the byte size without allocating.
    /// </summary>
    internal static ulong MaxPointerCountBytes(ulong _Count)
    {
        if (_Count > 2305843009213693951UL)
        {
            lwe();
        }

        return _Count * 8UL;
    }

    /// <summary>
    /// Same limit and zero / small / large rule as AllocateLongArray for 8-byte pointer slots;
    /// DeallocatePointers must later get the same count.
    /// </summary>
    internal static unsafe TaskBuffer** AllocatePointers(Std.Native.mq* self, ulong _Count)
    {
        if (_Count > 2305843009213693951UL)
        {
            lwe();
        }

        var _Total_size = _Count * 8UL;
        void* _Ptr;
        if (_Total_size == 0)
        {
            _Ptr = null;
        }
        else if (_Total_size >= 4096)
        {
            _Ptr = lwf(_Total_size);
        }
        else
        {
            _Ptr = @new(_Total_size);
        }
        return (TaskBuffer**)_Ptr;
    }

    internal static unsafe TaskBuffer** AllocatePointersFromCount(Std.Native.mq* _Al, ulong* _Count)
    {
        // Reads the count through a native-sized load and defers to AllocatePointers.
        return AllocatePointers(_Al, (ulong)(*(nint*)_Count));
    }

    internal static unsafe void RangePointersNoOp(TaskBuffer*** _First, TaskBuffer*** _Last)
    {
    }

    internal static unsafe TaskBuffer** DereferencePointerIterator(TaskBuffer*** _It)
    {
        return (TaskBuffer**)*(nint*)_It;
    }

    internal static unsafe TaskBuffer** OffsetPointerIterator(TaskBuffer*** _It, long _Off)
    {
        return (TaskBuffer**)*(nint*)_It;
    }

    /// <summary>
    /// The byte difference between the two stored pointers shifted right by 3 counts 8-byte slots,
    /// e.g. 40 bytes apart gives 5; the shift on nint keeps the sign, so a reversed pair 40 bytes
    /// apart gives -5.
    /// </summary>
    internal static unsafe long PointerDistance(TaskBuffer*** _First, TaskBuffer*** _Last)
    {
        return (*(nint*)_Last - *(nint*)_First) >> 3;
    }

    internal static unsafe TaskBuffer*** PassThroughPointerIteratorArg(TaskBuffer*** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignPointerIterator(TaskBuffer*** _It, TaskBuffer*** _UIt)
    {
        *(nint*)_It = *(nint*)_UIt;
    }

    internal static unsafe void AdvancePointerIterator(TaskBuffer*** _Val, long* _Off)
    {
    }

    internal static unsafe TaskBuffer*** PassThroughPointerIteratorArg2(TaskBuffer*** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TaskBuffer** CopyPointerRange(TaskBuffer** _First, TaskBuffer** _Last, TaskBuffer** _Dest)
    {
        // Result comes from lsl unchanged; CopyPointerRangeAlt and CopyPointerRangeAlt2 reach the
        // same lsl call.
        return lsl(_First, _Last, _Dest);
    }

    internal static unsafe void DestroyMr(Std.Native.mr* self)
    {
    }

    internal static unsafe TaskBuffer** PassThroughPointerVal(TaskBuffer** _Val)
    {
        return _Val;
    }

    internal static unsafe TaskBuffer** CopyPointerRangeAlt(TaskBuffer** _First, TaskBuffer** _Last, TaskBuffer** _Dest)
    {
        return lsl(_First, _Last, _Dest);
    }

    internal static unsafe TaskBuffer** CopyPointerRangeAlt2(TaskBuffer** _First, TaskBuffer** _Last, TaskBuffer** _Dest)
    {
        return CopyPointerRangeAlt(_First, _Last, _Dest);
    }

    internal static unsafe TaskBuffer** PassThroughPointerVal2(TaskBuffer** _Val)
    {
        return _Val;
    }

    internal static unsafe TaskBuffer** DereferencePointerPointer(TaskBuffer*** _Val)
    {
        return (TaskBuffer**)*(nint*)_Val;
    }

    internal static unsafe void DestroyPointerNoOp(TaskBuffer** _Obj)
    {
    }

    internal static unsafe void RangePointerNoOp(TaskBuffer** _First, TaskBuffer** _Last)
    {
    }

    internal static unsafe void DeallocatePointers(Std.Native.mq* self, TaskBuffer** _Ptr, ulong _Count)
    {
        // _Count * 8 bytes must match the count passed to AllocatePointers.
        lux(_Ptr, _Count * 8UL);
    }

    internal static unsafe Std.Native.lj* ReinterpretLjFromLd(Std.Native.ld* self)
    {
        return (Std.Native.lj*)self;
    }

    internal static ulong MaxTaskBufferBytes(ulong _Count)
    {
        // Same 104-byte bound as MaxTaskBufferCount; larger counts reach lwe.
        if (_Count > 177372539170284150UL)
        {
            lwe();
        }

        return _Count * 104UL;
    }

    /// <summary>
    /// Allocates _Count 104-byte task buffers under the shared zero / small / large rule;
    /// DeallocateTaskBuffers must later get the same count.
    /// </summary>
    internal static unsafe TaskBuffer* AllocateTaskBuffers(Std.Native.lv* self, ulong _Count)
    {
        if (_Count > 177372539170284150UL)
        {
            lwe();
        }

        // Worked sizes: 39 buffers are 4056 bytes and go to @new, 40 are 4160 bytes and go to lwf,
        // 0 gives null.
        var _Total_size = _Count * 104UL;
        void* _Ptr;
        if (_Total_size == 0)
        {
            _Ptr = null;
        }
        else if (_Total_size >= 4096)
        {
            _Ptr = lwf(_Total_size);
        }
        else
        {
            _Ptr = @new(_Total_size);
        }
        return (TaskBuffer*)_Ptr;
    }

    internal static unsafe TaskBuffer* ConstructTaskBufferAt(TaskBuffer* _Location, TaskBuffer* value)
    {
        // Result comes from unv; ConstructTaskBufferAtAlloc makes the same call, ignores its
        // allocator and drops the result.
        return unv(_Location, value);
    }

    internal static unsafe void ConstructTaskBufferAtAlloc(Std.Native.lv* allocator, TaskBuffer* _Ptr, TaskBuffer* value)
    {
        unv(_Ptr, value);
    }

    internal static unsafe TaskBuffer* PassThroughTaskBufferArg(TaskBuffer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TaskBuffer* PassThroughTaskBufferVal(TaskBuffer* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe Std.Native.lv* ReinterpretLvFromLwAlt(Std.Native.lw* self)
    {
        return (Std.Native.lv*)self;
    }

    internal static unsafe Std.Native.lv* ReinterpretLvFromLdAlt(Std.Native.ld* self)
    {
        return (Std.Native.lv*)self;
    }

    internal static unsafe Std.Native.lj* ReinterpretLjFromLdAlt(Std.Native.ld* self)
    {
        return (Std.Native.lj*)self;
    }

    internal static unsafe void AssignTaskBuffer(Std.Native.ld* self, TaskBuffer* _Val)
    {
        // Passes the container and value to ltr; AssignTaskBufferThroughLy recasts ly as ld and
        // reaches the same call.
        ltr(self, _Val);
    }

    internal static unsafe TaskBuffer* PassThroughTaskBufferArg2(TaskBuffer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignTaskBufferThroughLy(Std.Native.ly* self, TaskBuffer* _Val)
    {
        ltr((Std.Native.ld*)self, _Val);
    }

    internal static unsafe _Cnd_internal_imp_t* GetCondHandle(Std.Native.condition_variable* self)
    {
        return (_Cnd_internal_imp_t*) self;
    }

    internal static unsafe void BroadcastCondition(Std.Native.condition_variable* self)
    {
        _Cnd_broadcast((_Cnd_internal_imp_t*)self);
    }

    internal static unsafe void DestroyQueueAndRelease(ExtlibTaskQueue* self)
    {
        // Recasts the queue as WorkerQueue before passing it to ltz, so the two types must share a
        // starting layout.
        ltz((WorkerQueue*)self);
    }

    internal static unsafe sbyte* GetCharPointerFromFs(Std.Native.fs* self)
    {
        // Reads the first word as a char pointer; no length or terminator is checked here.
        return (sbyte*)*(nint*)self;
    }

    internal static void LogInfo(ILogger logger, string message)
    {
        // Logs message at Information level, passing null for the remaining two arguments.
        logger.Log(LogLevel.Information, message, null, null);
    }

    internal static unsafe Std.Native.LinkNode* PassThroughLl2(Std.Native.LinkNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Std.Native.LinkNode* PassThroughLl3(Std.Native.LinkNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Std.Native.ml* PassThroughMl(Std.Native.ml* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyContainerBase0(Std.Native._Container_base0* self, Std.Native._Container_base0* other)
    {
    }

    internal static unsafe void SwapHi(Std.Native.HandleWrapper* self, Std.Native.HandleWrapper* _Right)
    {
    }

    internal static unsafe sbyte** AssignCharPointer(sbyte** _Location, sbyte** value)
    {
        *(nint*)_Location = *(nint*)value;
        return _Location;
    }

    internal static unsafe sbyte** PassThroughCharPointerPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignCharPointerDirect(sbyte** _Obj, sbyte** value)
    {
        *(nint*)_Obj = *(nint*)value;
    }

    internal static unsafe void DestroyContainerWithAlloc(Std.Native._Container_base0* self, Std.Native._Fake_allocator* allocator)
    {
    }

    internal static unsafe void DestroyMl(Std.Native.ml* self)
    {
    }

    internal static unsafe void DestroyContainerBase0Alt(Std.Native._Container_base0* self)
    {
    }

    internal static unsafe void DeallocateChars(Std.Native.LinkNode* self, sbyte* _Ptr, ulong _Count)
    {
        // Chars are one byte each, so _Count is passed to lux as the byte size unchanged.
        lux(_Ptr, _Count);
    }

    internal static unsafe void DeallocateCharsWithCapacity(Std.Native.LinkNode* _Al, sbyte* _Old_ptr, ulong _Capacity)
    {
        // Passes _Capacity + 1 bytes, the same size AllocateCharsWithCapacity reserved, e.g.
        // capacity 15 releases 16 bytes.
        lux(_Old_ptr, _Capacity + 1);
    }

    internal static unsafe void DestroyCharPointer(sbyte** _Obj)
    {
    }

    internal static unsafe void DestroyBxty(Std.Native.ml._Bxty* self)
    {
    }

    internal static unsafe Std.Native.LinkNode* PassThroughLlA(Std.Native.LinkNode* self)
    {
        return self;
    }

    internal static unsafe void DestroyBxtyAlt(Std.Native.ml._Bxty* self)
    {
    }

    internal static unsafe void DestroyMlAlt(Std.Native.ml* self)
    {
    }

    internal static unsafe void DestroyMs(Std.Native.ms* self)
    {
    }

    internal static unsafe Std.Native.LinkNode* ReinterpretLlFromMs(Std.Native.ms* self)
    {
        return (Std.Native.LinkNode*)self;
    }

    internal static unsafe Std.Native.LinkNode* ReinterpretLlFromHi(Std.Native.HandleWrapper* self)
    {
        return (Std.Native.LinkNode*)self;
    }

    internal static unsafe Std.Native._Fake_proxy_ptr_impl* PassThroughFakeProxy(Std.Native._Fake_proxy_ptr_impl* self, Std.Native._Fake_allocator* allocator, Std.Native._Container_base0* container)
    {
        return self;
    }

    internal static unsafe ulong MaxLlCount(Std.Native.LinkNode* node)
    {
        // Unlike the element-sized limits above, this returns the full ulong range.
        return ulong.MaxValue;
    }

    internal static unsafe Std.Native.LinkNode* ReinterpretLlFromMsAlt(Std.Native.ms* self)
    {
        return (Std.Native.LinkNode*)self;
    }

    internal static unsafe Std.Native.LinkNode* ReinterpretLlFromHiAlt(Std.Native.HandleWrapper* self)
    {
        return (Std.Native.LinkNode*)self;
    }

    /// <summary>
    /// Returns a pointer to the larger value, not the value; on a tie, e.g. both 7, _Left is
    /// returned.
    /// </summary>
    internal static unsafe ulong* MaxUlongPointer(ulong* _Left, ulong* _Right)
    {
        if (*_Left >= *_Right)
        {
            return _Left;
        }
        else
        {
            return _Right;
        }
    }

    /// <summary>
    /// Returns a pointer to the smaller value, and _Left on a tie: 3 vs 9 gives _Left, 9 vs 3 gives
    /// _Right, 7 vs 7 gives _Left.
    /// </summary>
    internal static unsafe ulong* MinUlongPointer(ulong* _Left, ulong* _Right)
    {
        if (*_Right >= *_Left)
        {
            return _Left;
        }
        else
        {
            return _Right;
        }
    }

    internal static long MaxLong()
    {
        return long.MaxValue;
    }

    internal static unsafe ulong MaxCountHi(Std.Native.HandleWrapper* self)
    {
        // long.MaxValue widened to ulong, half the range that MaxLlCount reports.
        return 9223372036854775807UL;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        // Calls @new for any size, with no zero case and no 4096-byte branch.
        return @new(_Bytes);
    }

    internal static unsafe void* AllocateBytesChecked(ulong _Bytes)
    {
        if (_Bytes == 0)
        {
            return null;
        }

        if (_Bytes >= 4096)
        {
            return lwf(_Bytes);
        }

        return @new(_Bytes);
    }

    internal static ulong PassThroughCount(ulong _Count)
    {
        return _Count;
    }

    /// <summary>
    /// Chars are one byte each, so _Count is the byte size and no overflow bound is needed before
    /// the three-way rule.
    /// </summary>
    internal static unsafe sbyte* AllocateChars(Std.Native.LinkNode* self, ulong _Count)
    {
        void* _Ptr;
        if (_Count == 0)
        {
            _Ptr = null;
        }
        else if (_Count >= 4096)
        {
            _Ptr = lwf(_Count);
        }
        else
        {
            _Ptr = @new(_Count);
        }
        return (sbyte*)_Ptr;
    }

    internal static unsafe sbyte* AllocateCharsFromCount(Std.Native.LinkNode* _Al, ulong* _Count)
    {
        // The count is read through a native-sized load before the same zero / small / large
        // choice.
        var _Size = (ulong)(*(nint*)_Count);
        void* _Ptr;
        if (_Size == 0)
        {
            _Ptr = null;
        }
        else if (_Size >= 4096)
        {
            _Ptr = lwf(_Size);
        }
        else
        {
            _Ptr = @new(_Size);
        }
        return (sbyte*)_Ptr;
    }

    internal static unsafe sbyte* AllocateCharsWithCapacity(Std.Native.LinkNode* _Al, ulong* _Capacity)
    {
        *(nint*)_Capacity = *(nint*)_Capacity + 1;
        // _Size is read after the increment, so it is the raised capacity; the same + 1 appears in
        // DeallocateCharsWithCapacity.
        var _Size = (ulong)(*(nint*)_Capacity);
        void* _Ptr;
        if (_Size == 0)
        {
            _Ptr = null;
        }
        else if (_Size >= 4096)
        {
            _Ptr = lwf(_Size);
        }
        else
        {
            _Ptr = @new(_Size);
        }
        *(nint*)_Capacity = *(nint*)_Capacity + (-1);
        // By this point the caller's capacity is back to its input value, while the block holds
        // capacity + 1 bytes.
        return (sbyte*)_Ptr;
    }
}
