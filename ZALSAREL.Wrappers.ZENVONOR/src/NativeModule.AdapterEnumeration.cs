/*
 * Helpers on raw native memory for adapter enumeration, plus log helpers around native library
 * calls. Most holders, vectors and iterators here are handled as one 64-bit slot read or written
 * through a long pointer. Ownership of a node or task pointer moves in three ways: Move* reads the
 * slot, zeroes it and stores the pointer elsewhere; Release* returns the pointer and zeroes the
 * slot; Exchange* swaps in a new pointer and returns the old one. Handle arrays are allocated
 * through AllocateOutputHandles or AllocateMemHandles and freed with the matching Deallocate*
 * using the same count. Make*Property builds the (name, value) pairs that the Log* helpers pass
 * on.
 */
using System;
using System.Collections.Generic;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONOR;
using Std.Native;

internal partial class NativeModule
{
    /// <summary>
    /// Pairs a name with a value in the (string, object) shape the log helpers take; the uint is
    /// boxed, so the logger gets the number and not text.
    /// </summary>
    internal static (string, object) MakeUIntProperty(string name, uint value) => (name, value);
    internal static (string, object) MakeStringProperty(string name, string value) => (name, value);

    /// <summary>
    /// Forwards exactly thirteen named fields to one logger.Log call at INFORMATION level, so a
    /// whole set of properties lands in one log entry in argument order.
    /// </summary>
    internal static void LogDetailedThirteenFields(ILogger logger, string message,
        (string, object) field1, (string, object) field2, (string, object) field3,
        (string, object) field4, (string, object) field5, (string, object) field6,
        (string, object) field7, (string, object) field8, (string, object) field9,
        (string, object) field10, (string, object) field11, (string, object) field12,
        (string, object) field13) =>
        logger.Log(LogLevel.INFORMATION, message, field1, field2, field3, field4, field5, field6,
            field7, field8, field9, field10, field11, field12, field13);

    /// <summary>
    /// Formats the handle as uppercase hexadecimal with no prefix or padding, for example 0x1A2B
    /// becomes "1A2B".
    /// </summary>
    internal static (string, object) MakeHexHandleProperty(string name, nint value) => (name, value.ToInt64().ToString("X"));
    /// <summary>
    /// Logs a single field at INFORMATION level.
    /// </summary>
    internal static void LogWithField(ILogger logger, string message, (string, object) field) => logger.Log(LogLevel.INFORMATION, message, field);
    internal static (string, object) MakeByteProperty(string name, byte value) => (name, value);

    /// <summary>
    /// Copies by initializing the memory at self as a DeviceAdapterPropertiesBox from _Right; the
    /// ref and box types share one address, and self is returned so calls can chain.
    /// </summary>
    internal static unsafe DeviceAdapterPropertiesRef* CopyDeviceAdapterProperties(DeviceAdapterPropertiesRef* self, _ctl_device_adapter_properties_t* _Right)
    {
        InitDeviceAdapterPropertiesBox((DeviceAdapterPropertiesBox*)self, _Right);
        return self;
    }

    /// <summary>
    /// Same copy for device property data: initializes the memory at self as a DevPropPropertiesBox
    /// from _Right and returns self.
    /// </summary>
    internal static unsafe DevPropPropertiesRef* CopyDevPropProperties(DevPropPropertiesRef* self, _ctl_dev_prop_properties_t* _Right)
    {
        InitDevPropPropertiesBox((DevPropPropertiesBox*)self, _Right);
        return self;
    }

    /// <summary>
    /// The vector's first 8 bytes hold the address of element 0, and each element is 8 bytes, so
    /// base 0x1000 with _Pos 3 gives 0x1018. No range check is made, so _Pos must be below the
    /// element count.
    /// </summary>
    internal static unsafe _ctl_display_output_handle_t** GetOutputHandleAt(OutputHandleVector* self, ulong _Pos) => (_ctl_display_output_handle_t**)((long)_Pos * 8L + *(long*)self);

    /// <summary>
    /// Returns the base address from the vector's first 8 bytes, the same address GetOutputHandleAt
    /// gives for position 0.
    /// </summary>
    internal static unsafe _ctl_display_output_handle_t** GetOutputHandleBegin(OutputHandleVector* self) => (_ctl_display_output_handle_t**)*(long*)self;

    /// <summary>
    /// The allocator is identified only by its address, so the same pointer is returned.
    /// </summary>
    internal static unsafe OutputHandleAllocator* GetOutputAllocator(OutputHandleAllocator* self) => self;

    /// <summary>
    /// Same indexing as GetOutputHandleAt for memory handles: base from the first 8 bytes plus 8
    /// bytes per position, with no range check.
    /// </summary>
    internal static unsafe _ctl_mem_handle_t** GetMemHandleAt(MemHandleVector* self, ulong _Pos) => (_ctl_mem_handle_t**)((long)_Pos * 8L + *(long*)self);

    /// <summary>
    /// Returns the base address stored in the vector's first 8 bytes.
    /// </summary>
    internal static unsafe _ctl_mem_handle_t** GetMemHandleBegin(MemHandleVector* self) => (_ctl_mem_handle_t**)*(long*)self;

    internal static unsafe MemHandleAllocator* GetMemAllocator(MemHandleAllocator* self) => self;

    /// <summary>
    /// Reinterprets the ref as the native property struct at the same address; nothing is read or
    /// copied.
    /// </summary>
    internal static unsafe _ctl_dev_prop_properties_t* AsDevPropProperties(DevPropPropertiesRef* self) => (_ctl_dev_prop_properties_t*)self;

    /// <summary>
    /// Reinterprets the box as the native adapter properties struct at the same address.
    /// </summary>
    internal static unsafe _ctl_device_adapter_properties_t* AsDeviceAdapterProperties(DeviceAdapterPropertiesBox* self) => (_ctl_device_adapter_properties_t*)self;

    /// <summary>
    /// Reads the holder's first 8 bytes as the LibModuleWrapper address, so the holder must have
    /// been filled before this is called.
    /// </summary>
    internal static unsafe ZALSAREL.Wrappers.LibModuleWrapper* GetLibModuleHandle(LibModuleHolder* self) => (ZALSAREL.Wrappers.LibModuleWrapper*)*(long*)self;

    /// <summary>
    /// Writes a DEBUG record with message "3rd Party" and fields library, function and action
    /// "start"; paired with LogLibraryStop around a native call, the two records bracket it in the
    /// log.
    /// </summary>
    internal static void LogLibraryStart(ILogger logger,
        string libraryName,
        string functionName) =>
        LogWithThreeFields(logger,
            "3rd Party",
            ("library",
                libraryName),
            ("function",
                functionName),
            ("action",
                "start"));

    /// <summary>
    /// Same record as LogLibraryStart with action "stop"; pass the same library and function
    /// strings so the start and stop entries can be matched.
    /// </summary>
    internal static void LogLibraryStop(ILogger logger,
        string libraryName,
        string functionName) =>
        LogWithThreeFields(logger,
            "3rd Party",
            ("library",
                libraryName),
            ("function",
                functionName),
            ("action",
                "stop"));

    /// <summary>
    /// Logs a native result together with a handle at DEBUG level, then turns a failed result into
    /// an exception.
    /// </summary>
    internal static void CheckResultWithHandle(ILogger logger, _ctl_result_t result,
        nint handle, string message, (string, object) field)
    {
        // The result goes through (int) and IntPtr before hex formatting, so a negative value is
        // sign-extended: -1 prints "FFFFFFFFFFFFFFFF", while 0x1234 prints "1234".
        LogWithThreeFields(logger, message,
            (nameof(result),
                new IntPtr((int)result).ToInt64().ToString("X")),
            (nameof(handle), handle.ToInt64().ToString("X")), field);
        // The DEBUG entry is written before this check, so failing calls still leave their result
        // and handle in the log.
        if (!IsSuccessResult(result))
        {
            if (logger is not null)
            {
                // The error text comes from ZenvonorException.createMessage with the same result
                // and message the thrown exception gets, so the log line and the exception
                // describe the failure alike.
                LogError(logger, ZenvonorException.createMessage(result, message));
            }
            // Failure reaches callers only as this exception, never as a return value.
            throw new ZenvonorException(result, message);
        }
    }

    /// <summary>
    /// Logs the hex result and one extra field at DEBUG level; unlike CheckResultWithHandle it
    /// makes no success check and never throws.
    /// </summary>
    internal static void LogResultWithField(ILogger logger, _ctl_result_t result,
        string message,
        (string, object) field) =>
        LogInfoWithTwoFields(logger, message,
            (nameof(result),
                new IntPtr((int)result).ToInt64().ToString("X")), field);

    /// <summary>
    /// Returns its argument unchanged; the other PassThrough* helpers below behave the same way and
    /// touch no memory.
    /// </summary>
    internal static unsafe _ctl_device_adapter_properties_t* PassThroughDeviceAdapterProperties(_ctl_device_adapter_properties_t* _Arg) => _Arg;

    internal static unsafe _ctl_dev_prop_properties_t* PassThroughDevProperties(_ctl_dev_prop_properties_t* _Arg) => _Arg;

    internal static unsafe _ctl_display_output_handle_t** PassThroughOutputHandles(_ctl_display_output_handle_t** _Ptr) => _Ptr;

    internal static unsafe _ctl_mem_handle_t** PassThroughMemHandles(_ctl_mem_handle_t** _Ptr) => _Ptr;

    internal static unsafe _ctl_dev_prop_properties_t* PassThroughDevPropValue(_ctl_dev_prop_properties_t* _Val) => _Val;

    /// <summary>
    /// Returns self and does not read other, so the target allocator is left as it was.
    /// </summary>
    internal static unsafe OutputHandleAllocator* AssignOutputAllocator(OutputHandleAllocator* self, OutputHandleAllocator* other) => self;

    internal static unsafe MemHandleAllocator* AssignMemAllocator(MemHandleAllocator* self, MemHandleAllocator* other) => self;

    /// <summary>
    /// Logs exactly three fields at DEBUG level; LogLibraryStart, LogLibraryStop and
    /// CheckResultWithHandle all go through this.
    /// </summary>
    internal static void LogWithThreeFields(ILogger logger, string message, (string, object) field1, (string, object) field2, (string, object) field3) =>
        logger.Log(LogLevel.DEBUG, message, field1, field2, field3);

    /// <summary>
    /// Moves ownership of a GyNode pointer from the source holder into self.
    /// </summary>
    internal static unsafe SizedBlob73* MoveFromGyHolder(SizedBlob73* self, SizedBlob105* _Right)
    {
        // The order matters: read the pointer, zero the source, then write self. If self and
        // _Right are the same address, the pointer is written back and survives; zeroing before
        // the read would lose it.
        GyNode* pointer = (GyNode*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)pointer;
        return self;
    }

    /// <summary>
    /// Same three-step move for a GxNode; afterwards _Right holds 0, and any pointer self held
    /// before is overwritten, not released.
    /// </summary>
    internal static unsafe SizedBlob73* MoveFromGxHolder(SizedBlob73* self, SizedBlob104* _Right)
    {
        GxNode* pointer = (GxNode*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)pointer;
        return self;
    }

    /// <summary>
    /// Same move for a GwNode holder: read, zero the source, then store in self.
    /// </summary>
    internal static unsafe SizedBlob73* MoveFromGwHolder(SizedBlob73* self, SizedBlob99* _Right)
    {
        GwNode* pointer = (GwNode*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)pointer;
        return self;
    }

    /// <summary>
    /// Same move for a GvNode holder.
    /// </summary>
    internal static unsafe SizedBlob73* MoveFromGvHolder(SizedBlob73* self, SizedBlob98* _Right)
    {
        GvNode* pointer = (GvNode*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)pointer;
        return self;
    }

    /// <summary>
    /// Same move for a GuNode holder.
    /// </summary>
    internal static unsafe SizedBlob73* MoveFromGuHolder(SizedBlob73* self, SizedBlob81* _Right)
    {
        GuNode* pointer = (GuNode*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)pointer;
        return self;
    }

    /// <summary>
    /// Logs two fields at DEBUG level; LogResultWithField goes through this.
    /// </summary>
    internal static void LogInfoWithTwoFields(ILogger logger, string message, (string, object) field1, (string, object) field2) => logger.Log(LogLevel.DEBUG, message, field1, field2);

    /// <summary>
    /// Same move for a GtNode holder; the source ends at 0.
    /// </summary>
    internal static unsafe SizedBlob73* MoveFromGtHolder(SizedBlob73* self, SizedBlob80* _Right)
    {
        GtNode* pointer = (GtNode*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)pointer;
        return self;
    }

    internal static unsafe OutputHandleAllocator* PassThroughOutputAllocator(OutputHandleAllocator* _Arg) => _Arg;
    internal static unsafe MemHandleAllocator* PassThroughMemAllocator(MemHandleAllocator* _Arg) => _Arg;

    internal static unsafe void ReleaseOutputRange(_ctl_display_output_handle_t** _First,
        _ctl_display_output_handle_t** _Last,
        OutputHandleAllocator* _Al)
    {
    }

    internal static unsafe void ReleaseMemRange(_ctl_mem_handle_t** _First, _ctl_mem_handle_t** _Last, MemHandleAllocator* _Al)
    {
    }

    /// <summary>
    /// Treats the vector's own address as its allocator, so no separate allocator storage is read.
    /// </summary>
    internal static unsafe OutputHandleAllocator* ToOutputAllocator(OutputHandleVector* self) => (OutputHandleAllocator*)self;

    /// <summary>
    /// Frees _Count * 8 bytes from _Ptr; _Count must equal the count used when the array was
    /// allocated, for example 10 handles free 80 bytes.
    /// </summary>
    internal static unsafe void DeallocateOutputHandles(OutputHandleAllocator* self, _ctl_display_output_handle_t** _Ptr, ulong _Count) => DeallocateBytes((void*)_Ptr, _Count * 8);

    internal static unsafe MemHandleAllocator* ToMemAllocator(MemHandleVector* self) => (MemHandleAllocator*)self;

    /// <summary>
    /// Same as DeallocateOutputHandles for memory handles: frees _Count * 8 bytes, so the
    /// allocation count must be passed back.
    /// </summary>
    internal static unsafe void DeallocateMemHandles(MemHandleAllocator* self, _ctl_mem_handle_t** _Ptr, ulong _Count) => DeallocateBytes((void*)_Ptr, _Count * 8);

    /// <summary>
    /// Compares the stored node addresses, so two holders are equal only when they refer to the
    /// same node, not to equal contents.
    /// </summary>
    internal static unsafe bool IsSameHolder(PairHolderHe* self, PairHolderHe* _Right) => *(long*)self == *(long*)_Right;

    /// <summary>
    /// The payload starts 16 bytes past the node address in the holder, for example node 0x2000
    /// gives 0x2010; an empty holder would give 0x10, so the holder must be set.
    /// </summary>
    internal static unsafe ValueHolderHg* GetStorageAfterHeader(NodeHolderHf* self) => (ValueHolderHg*)(*(long*)self + 16L);

    /// <summary>
    /// Hands the task pointer to the caller and leaves the holder at 0; from then on the caller,
    /// not the holder, is responsible for it.
    /// </summary>
    internal static unsafe ITask* ReleaseTaskPointer(SizedBlob73* self)
    {
        long old = *(long*)self;
        *(long*)self = 0L;
        return (ITask*)old;
    }

    internal static unsafe _ctl_device_adapter_handle_t** PassThroughAdapterHandles(_ctl_device_adapter_handle_t** _Arg) => _Arg;

    internal static unsafe uint** PassThroughUIntPointers(uint** _Arg) => _Arg;

    internal static unsafe void** PassThroughVoidPointers(void** _Arg) => _Arg;

    /// <summary>
    /// Stores the node address in the holder's 8-byte slot; a pointer already there is overwritten
    /// without release, so bind only an empty holder.
    /// </summary>
    internal static unsafe SizedBlob105* BindGyToHolder(SizedBlob105* self, GyNode* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe GyNodeHk* PassThroughGyNodeHolder(GyNodeHk* _Arg) => _Arg;

    /// <summary>
    /// The tag and _Val1 are not read; only the node pointer that _Val2 points at is copied into
    /// self's first 8 bytes.
    /// </summary>
    internal static unsafe CompressedPair* ConstructIteratorFromGy(CompressedPair* self, _One_then_variadic_args_t tag, GyNodeHk* _Val1, GyNode** _Val2)
    {
        *(long*)self = *(long*)_Val2;
        return self;
    }

    internal static unsafe _ctl_mem_handle_t*** PassThroughMemHandleTriples(_ctl_mem_handle_t*** _Arg) => _Arg;

    /// <summary>
    /// Same binding as BindGyToHolder for a GxNode.
    /// </summary>
    internal static unsafe SizedBlob104* BindGxToHolder(SizedBlob104* self, GxNode* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe GxNodeHm* PassThroughGxNodeHolder(GxNodeHm* _Arg) => _Arg;

    /// <summary>
    /// Copies the GxNode pointer held at _Val2 into self; the tag and _Val1 are not read.
    /// </summary>
    internal static unsafe CompressedPair* ConstructIteratorFromGx(CompressedPair* self, _One_then_variadic_args_t tag, GxNodeHm* _Val1, GxNode** _Val2)
    {
        *(long*)self = *(long*)_Val2;
        return self;
    }

    /// <summary>
    /// Same binding for a GwNode; any earlier pointer is overwritten.
    /// </summary>
    internal static unsafe SizedBlob99* BindGwToHolder(SizedBlob99* self, GwNode* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe GwNodeHn* PassThroughGwNodeHolder(GwNodeHn* _Arg) => _Arg;

    /// <summary>
    /// Copies the GwNode pointer held at _Val2; the other arguments are not read.
    /// </summary>
    internal static unsafe CompressedPair* ConstructIteratorFromGw(CompressedPair* self, _One_then_variadic_args_t tag, GwNodeHn* _Val1, GwNode** _Val2)
    {
        *(long*)self = *(long*)_Val2;
        return self;
    }

    internal static unsafe _ctl_display_output_handle_t*** PassThroughOutputHandleTriples(_ctl_display_output_handle_t*** _Arg) => _Arg;

    /// <summary>
    /// Same binding for a GvNode.
    /// </summary>
    internal static unsafe SizedBlob98* BindGvToHolder(SizedBlob98* self, GvNode* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe GvNodeHo* PassThroughGvNodeHolder(GvNodeHo* _Arg) => _Arg;

    /// <summary>
    /// Copies the GvNode pointer held at _Val2 into self.
    /// </summary>
    internal static unsafe CompressedPair* ConstructIteratorFromGv(CompressedPair* self, _One_then_variadic_args_t tag, GvNodeHo* _Val1, GvNode** _Val2)
    {
        *(long*)self = *(long*)_Val2;
        return self;
    }

    internal static unsafe _ctl_device_adapter_properties_t** PassThroughDeviceAdapterPropsPointers(_ctl_device_adapter_properties_t** _Arg) => _Arg;

    /// <summary>
    /// Same binding for a GuNode.
    /// </summary>
    internal static unsafe SizedBlob81* BindGuToHolder(SizedBlob81* self, GuNode* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe GuNodeHp* PassThroughGuNodeHolder(GuNodeHp* _Arg) => _Arg;

    /// <summary>
    /// Copies the GuNode pointer held at _Val2 into self.
    /// </summary>
    internal static unsafe CompressedPair* ConstructIteratorFromGu(CompressedPair* self, _One_then_variadic_args_t tag, GuNodeHp* _Val1, GuNode** _Val2)
    {
        *(long*)self = *(long*)_Val2;
        return self;
    }

    internal static unsafe _ctl_dev_prop_properties_t** PassThroughDevPropPointers(_ctl_dev_prop_properties_t** _Arg) => _Arg;

    /// <summary>
    /// Same binding for a GtNode.
    /// </summary>
    internal static unsafe SizedBlob80* BindGtToHolder(SizedBlob80* self, GtNode* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe GtNodeHq* PassThroughGtNodeHolder(GtNodeHq* _Arg) => _Arg;

    /// <summary>
    /// Copies the GtNode pointer held at _Val2 into self.
    /// </summary>
    internal static unsafe CompressedPair* ConstructIteratorFromGt(CompressedPair* self, _One_then_variadic_args_t tag, GtNodeHq* _Val1, GtNode** _Val2)
    {
        *(long*)self = *(long*)_Val2;
        return self;
    }

    internal static unsafe _ctl_display_output_handle_t** PassThroughOutputHandlePointer(_ctl_display_output_handle_t** _Ptr) => _Ptr;

    /// <summary>
    /// Removes one level of indirection and returns the handle array address stored at _Val.
    /// </summary>
    internal static unsafe _ctl_display_output_handle_t** DerefOutputHandles(_ctl_display_output_handle_t*** _Val)
    {
        return (_ctl_display_output_handle_t**)*(long*)_Val;
    }

    internal static unsafe _ctl_mem_handle_t** PassThroughMemHandlePointer(_ctl_mem_handle_t** _Ptr) => _Ptr;

    /// <summary>
    /// Returns the memory handle array address stored at _Val.
    /// </summary>
    internal static unsafe _ctl_mem_handle_t** DerefMemHandles(_ctl_mem_handle_t*** _Val) => (_ctl_mem_handle_t**)*(long*)_Val;

    /// <summary>
    /// The comparer is not read; the key is whatever ReadHandleKey returns for the wrapper.
    /// </summary>
    internal static unsafe ulong GetKeyOfNode(TreeComparerHt* self, HandleWrapper* _Keyval) => ReadHandleKey(_Keyval);

    /// <summary>
    /// Swaps in the value stored at _New_val and returns the former task pointer. This is a plain
    /// read then write, not an interlocked exchange, so concurrent callers need their own locking.
    /// </summary>
    internal static unsafe ITask* ExchangeTaskPointer(ITask** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (ITask*)old;
    }

    internal static unsafe ValueHolderHg* PassThroughValueHolder(ValueHolderHg* _Val) => _Val;

    internal static unsafe void DestroyNodeHs(NodeHs* self)
    {
    }

    internal static unsafe void DestroyNodeHr(NodeHr* self)
    {
    }

    /// <summary>
    /// Reinterprets the pointer holder as the node holder type at the same address; no bytes
    /// change.
    /// </summary>
    internal static unsafe GtNodeHq* CastGtPointerToNodeHq(GtPointerHx* self) => (GtNodeHq*)self;

    /// <summary>
    /// Returns the stored GtNode and zeroes the holder, ending its ownership; a second call returns
    /// null.
    /// </summary>
    internal static unsafe GtNode* ReleaseGtPointer(SizedBlob80* self)
    {
        long old = *(long*)self;
        *(long*)self = 0L;
        return (GtNode*)old;
    }

    internal static unsafe GtNodeHq* CastGtHolderToNodeHq(SizedBlob80* self) => (GtNodeHq*)self;

    internal static unsafe GuNodeHp* CastGuPointerToNodeHp(GuPointerHy* self) => (GuNodeHp*)self;

    /// <summary>
    /// Releases the GuNode the same way: returns it and zeroes the slot.
    /// </summary>
    internal static unsafe GuNode* ReleaseGuPointer(SizedBlob81* self)
    {
        long old = *(long*)self;
        *(long*)self = 0L;
        return (GuNode*)old;
    }

    internal static unsafe GuNodeHp* CastGuHolderToNodeHp(SizedBlob81* self) => (GuNodeHp*)self;

    internal static unsafe GvNodeHo* CastGvPointerToNodeHo(GvPointerHz* self) => (GvNodeHo*)self;

    /// <summary>
    /// Releases the GvNode: returns it and zeroes the slot.
    /// </summary>
    internal static unsafe GvNode* ReleaseGvPointer(SizedBlob98* self)
    {
        long old = *(long*)self;
        *(long*)self = 0L;
        return (GvNode*)old;
    }

    internal static unsafe GvNodeHo* CastGvHolderToNodeHo(SizedBlob98* self) => (GvNodeHo*)self;

    internal static unsafe GwNodeHn* CastGwPointerToNodeHn(GwPointerIa* self) => (GwNodeHn*)self;

    /// <summary>
    /// Releases the GwNode: returns it and zeroes the slot.
    /// </summary>
    internal static unsafe GwNode* ReleaseGwPointer(SizedBlob99* self)
    {
        long old = *(long*)self;
        *(long*)self = 0L;
        return (GwNode*)old;
    }

    internal static unsafe GwNodeHn* CastGwHolderToNodeHn(SizedBlob99* self) => (GwNodeHn*)self;

    internal static unsafe GxNodeHm* CastGxPointerToNodeHm(GxPointerIb* self) => (GxNodeHm*)self;

    /// <summary>
    /// Releases the GxNode: returns it and zeroes the slot.
    /// </summary>
    internal static unsafe GxNode* ReleaseGxPointer(SizedBlob104* self)
    {
        long old = *(long*)self;
        *(long*)self = 0L;
        return (GxNode*)old;
    }

    internal static unsafe GxNodeHm* CastGxHolderToNodeHm(SizedBlob104* self) => (GxNodeHm*)self;

    internal static unsafe GyNodeHk* CastGyPointerToNodeHk(GyPointerIc* self) => (GyNodeHk*)self;

    /// <summary>
    /// Releases the GyNode: returns it and zeroes the slot.
    /// </summary>
    internal static unsafe GyNode* ReleaseGyPointer(SizedBlob105* self)
    {
        long old = *(long*)self;
        *(long*)self = 0L;
        return (GyNode*)old;
    }

    internal static unsafe GyNodeHk* CastGyHolderToNodeHk(SizedBlob105* self) => (GyNodeHk*)self;

    /// <summary>
    /// Reinterprets the pair's address as the AllocatorRef2 type; nothing is read.
    /// </summary>
    internal static unsafe AllocatorRef2* CastIteratorToComparerIe(CompressedPair* self) => (AllocatorRef2*)self;

    internal static unsafe OutputHandleAllocator* CastOutputAllocatorBase(OutputAllocatorBase* self) => (OutputHandleAllocator*)self;

    /// <summary>
    /// This is the largest count whose byte size, count times 8, still fits in a ulong:
    /// 0x1FFFFFFFFFFFFFFF * 8 is 0xFFFFFFFFFFFFFFF8. The vector is not read.
    /// </summary>
    internal static unsafe ulong GetMaxOutputCount(OutputHandleVector* self) => 0x1FFFFFFFFFFFFFFFu;

    internal static unsafe MemHandleAllocator* CastMemAllocatorBase(MemAllocatorBase* self) => (MemHandleAllocator*)self;

    internal static unsafe ulong GetMaxMemCount(MemHandleVector* self) => 0x1FFFFFFFFFFFFFFFu;

    /// <summary>
    /// Same 16-byte payload offset as GetStorageAfterHeader.
    /// </summary>
    internal static unsafe ValueHolderHg* GetPayloadAddress(NodeHolderHf* self) => (ValueHolderHg*)(*(long*)self + 16L);

    /// <summary>
    /// Stores _Where as the holder's node address; the allocator is not read.
    /// </summary>
    internal static unsafe NodeHolderHf* ConstructHfAt(HfAllocatorIg* self, NodeHolderHf* result, NodeHandleHu* _Where)
    {
        *(long*)result = (long)_Where;
        return result;
    }

    /// <summary>
    /// Copies the allocator's first 8 bytes into result, so the holder gets whatever address that
    /// slot holds.
    /// </summary>
    internal static unsafe NodeHolderHf* CopyAllocatorToHf(HfAllocatorIg* self, NodeHolderHf* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Only the node address is kept; value is not stored, and the payload is reached later through
    /// the 16-byte offset.
    /// </summary>
    internal static unsafe NodeHolderHf* InitHf(NodeHolderHf* self, NodeHandleHu* node, NodeValueIh* value)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Same as InitHf for the pair holder: keeps the node address only.
    /// </summary>
    internal static unsafe PairHolderHe* InitHe(PairHolderHe* self, NodeHandleHu* node, NodeValueIh* value)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Returns self without reading other; the Assign*Comparer* helpers below do the same.
    /// </summary>
    internal static unsafe AllocatorRef2* AssignComparerFromGyNode(AllocatorRef2* self, GyNodeHk* other) => self;

    internal static unsafe AllocatorRef2* AssignComparerFromGxNode(AllocatorRef2* self, GxNodeHm* other) => self;

    internal static unsafe AllocatorRef2* AssignComparerFromGwNode(AllocatorRef2* self, GwNodeHn* other) => self;

    internal static unsafe AllocatorRef2* AssignComparerFromGvNode(AllocatorRef2* self, GvNodeHo* other) => self;

    internal static unsafe AllocatorRef2* AssignComparerFromGuNode(AllocatorRef2* self, GuNodeHp* other) => self;

    internal static unsafe AllocatorRef2* AssignComparerFromGtNode(AllocatorRef2* self, GtNodeHq* other) => self;

    /// <summary>
    /// Copies the node address that pointer refers to into self; the tag is not read.
    /// </summary>
    internal static unsafe GyPointerIc* ConstructGyPointerHolder(GyPointerIc* self, _Zero_then_variadic_args_t tag, GyNode** pointer)
    {
        *(long*)self = *(long*)pointer;
        return self;
    }

    internal static unsafe GyNode** PassThroughGyPointers(GyNode** _Arg) => _Arg;

    /// <summary>
    /// Same construction for a GxNode holder.
    /// </summary>
    internal static unsafe GxPointerIb* ConstructGxPointerHolder(GxPointerIb* self, _Zero_then_variadic_args_t tag, GxNode** pointer)
    {
        *(long*)self = *(long*)pointer;
        return self;
    }

    internal static unsafe GxNode** PassThroughGxPointers(GxNode** _Arg) => _Arg;

    /// <summary>
    /// Same construction for a GwNode holder.
    /// </summary>
    internal static unsafe GwPointerIa* ConstructGwPointerHolder(GwPointerIa* self, _Zero_then_variadic_args_t tag, GwNode** pointer)
    {
        *(long*)self = *(long*)pointer;
        return self;
    }

    internal static unsafe GwNode** PassThroughGwPointers(GwNode** _Arg) => _Arg;

    /// <summary>
    /// Same construction for a GvNode holder.
    /// </summary>
    internal static unsafe GvPointerHz* ConstructGvPointerHolder(GvPointerHz* self, _Zero_then_variadic_args_t tag, GvNode** pointer)
    {
        *(long*)self = *(long*)pointer;
        return self;
    }

    internal static unsafe GvNode** PassThroughGvPointers(GvNode** _Arg) => _Arg;

    /// <summary>
    /// Same construction for a GuNode holder.
    /// </summary>
    internal static unsafe GuPointerHy* ConstructGuPointerHolder(GuPointerHy* self, _Zero_then_variadic_args_t tag, GuNode** pointer)
    {
        *(long*)self = *(long*)pointer;
        return self;
    }

    internal static unsafe GuNode** PassThroughGuPointers(GuNode** _Arg) => _Arg;

    internal static unsafe _ctl_device_adapter_properties_t* PassThroughDeviceAdapterPropsValue(_ctl_device_adapter_properties_t* _Val) => _Val;

    /// <summary>
    /// Same construction for a GtNode holder.
    /// </summary>
    internal static unsafe GtPointerHx* ConstructGtPointerHolder(GtPointerHx* self, _Zero_then_variadic_args_t tag, GtNode** pointer)
    {
        *(long*)self = *(long*)pointer;
        return self;
    }

    internal static unsafe GtNode** PassThroughGtPointers(GtNode** _Arg) => _Arg;

    internal static unsafe _ctl_display_output_handle_t** PassThroughOutputHandleValue(_ctl_display_output_handle_t** _Val) => _Val;

    internal static unsafe _ctl_mem_handle_t** PassThroughMemHandleValue(_ctl_mem_handle_t** _Val) => _Val;

    /// <summary>
    /// Reinterprets the tuple's address as an array of property pointers, so the tuple's first
    /// field becomes element 0.
    /// </summary>
    internal static unsafe _ctl_dev_prop_properties_t** CastToDevPropPointers(DevPropPointerTupleIk* _Tuple) => (_ctl_dev_prop_properties_t**)_Tuple;

    internal static unsafe _ctl_device_adapter_properties_t** CastToAdapterPointers(AdapterPointerTupleIl* _Tuple) =>
        (_ctl_device_adapter_properties_t**)_Tuple;

    internal static unsafe _ctl_display_output_handle_t*** CastToOutputPointers(OutputPointerTupleIm* _Tuple) => (_ctl_display_output_handle_t***)_Tuple;

    internal static unsafe void** CastToVoidPointers(VoidPointerTupleIo* _Tuple) => (void**)_Tuple;

    internal static unsafe _ctl_mem_handle_t*** CastToMemPointers(MemPointerTupleIp* _Tuple) => (_ctl_mem_handle_t***)_Tuple;

    internal static unsafe HandleWrapper* PassThroughKey(HandleWrapper* _Arg) => _Arg;

    /// <summary>
    /// Stores the address of key, not a copy, so the HandleWrapper must stay alive as long as the
    /// holder is used.
    /// </summary>
    internal static unsafe SizedBlob58* AssignKeyHolder(SizedBlob58* self, HandleWrapper* key)
    {
        *(long*)self = (long)key;
        return self;
    }

    /// <summary>
    /// Reads the payload as the key, which therefore sits at the payload start.
    /// </summary>
    internal static unsafe HandleWrapper* CastValueHolderToKey(ValueHolderHg* _Val) => (HandleWrapper*)_Val;

    /// <summary>
    /// Swaps in the pointer stored at _New_val and returns the old GtNode, which is not released
    /// here; the caller owns it.
    /// </summary>
    internal static unsafe GtNode* ExchangeGtPointer(GtNode** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (GtNode*)old;
    }

    /// <summary>
    /// Same swap for a GuNode slot.
    /// </summary>
    internal static unsafe GuNode* ExchangeGuPointer(GuNode** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (GuNode*)old;
    }

    /// <summary>
    /// Same swap for a GvNode slot.
    /// </summary>
    internal static unsafe GvNode* ExchangeGvPointer(GvNode** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (GvNode*)old;
    }

    /// <summary>
    /// Same swap for a GwNode slot.
    /// </summary>
    internal static unsafe GwNode* ExchangeGwPointer(GwNode** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (GwNode*)old;
    }

    /// <summary>
    /// Same swap for a GxNode slot.
    /// </summary>
    internal static unsafe GxNode* ExchangeGxPointer(GxNode** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (GxNode*)old;
    }

    /// <summary>
    /// Same swap for a GyNode slot.
    /// </summary>
    internal static unsafe GyNode* ExchangeGyPointer(GyNode** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (GyNode*)old;
    }

    /// <summary>
    /// Reads the count through the pointer and forwards to AllocateOutputArray, which applies the
    /// size limit and the allocation paths.
    /// </summary>
    internal static unsafe _ctl_display_output_handle_t** AllocateOutputHandles(OutputHandleAllocator* _Al, ulong* _Count) => AllocateOutputArray(_Al, (ulong)*(long*)_Count);

    /// <summary>
    /// Reads the count through the pointer and forwards to AllocateMemArray.
    /// </summary>
    internal static unsafe _ctl_mem_handle_t** AllocateMemHandles(MemHandleAllocator* _Al, ulong* _Count) => AllocateMemArray(_Al, (ulong)*(long*)_Count);

    internal static unsafe NodeValueIh* PassThroughNodeValue(NodeValueIh* _Val) => _Val;

    internal static unsafe NodeValueIh* PassThroughNodeValueAlt(NodeValueIh* _Val) => _Val;

    /// <summary>
    /// Same limit as GetMaxOutputCount; the allocator is not read.
    /// </summary>
    internal static unsafe ulong GetOutputAllocatorMaxSize(OutputHandleAllocator* allocator) => 0x1FFFFFFFFFFFFFFFu;

    internal static unsafe OutputHandleAllocator* ConvertOutputVectorToAllocator(OutputHandleVector* self) => (OutputHandleAllocator*)self;

    internal static unsafe ulong GetMemAllocatorMaxSize(MemHandleAllocator* allocator) => 0x1FFFFFFFFFFFFFFFu;

    internal static unsafe MemHandleAllocator* ConvertMemVectorToAllocator(MemHandleVector* self) => (MemHandleAllocator*)self;

    /// <summary>
    /// Same 16-byte payload offset as the other node holders.
    /// </summary>
    internal static unsafe ValueHolderHg* GetPairDataAddress(PairHolderHe* self) => (ValueHolderHg*)(*(long*)self + 16L);

    internal static unsafe ListNodeJa* CastListNodeIzToJa(ListNodeIz* self) => (ListNodeJa*)self;

    /// <summary>
    /// The key is whatever ReadHandleKey returns, with no comparer involved.
    /// </summary>
    internal static unsafe ulong GetKeyOfKeyType(HandleWrapper* _Keyval) => ReadHandleKey(_Keyval);

    internal static unsafe GyNode** PassThroughGyDoublePointer(GyNode** _Arg) => _Arg;

    internal static unsafe GxNode** PassThroughGxDoublePointer(GxNode** _Arg) => _Arg;

    internal static unsafe GwNode** PassThroughGwDoublePointer(GwNode** _Arg) => _Arg;

    internal static unsafe GvNode** PassThroughGvDoublePointer(GvNode** _Arg) => _Arg;

    internal static unsafe GuNode** PassThroughGuDoublePointer(GuNode** _Arg) => _Arg;

    internal static unsafe GtNode** PassThroughGtDoublePointer(GtNode** _Arg) => _Arg;

    internal static unsafe bool IsNotEqualKeys(TreeComparerHt* self, HandleWrapper* _Keyval1, HandleWrapper* _Keyval2) => !CompareKeysLess(_Keyval1, _Keyval2);

    internal static unsafe SizedBlob58* AssignKeyHolderFromArg(SizedBlob58* self, HandleWrapper* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe SizedBlob58* PassThroughKeyHolder(SizedBlob58* _Arg) => _Arg;

    /// <summary>
    /// The allocator is not used; the pair is built at _Ptr by ConstructPairPiecewise from key and
    /// args.
    /// </summary>
    internal static unsafe void ConstructPairInPlace(HfAllocatorIv* allocator, ValueHolderHg* _Ptr, piecewise_construct_t* tag, SizedBlob58* key, ForwardTagIw* args) =>
        ConstructPairPiecewise(_Ptr, tag, key, args);

    internal static unsafe NodeHandleHu** PassThroughNodeHandlePointers(NodeHandleHu** _Arg) => _Arg;

    /// <summary>
    /// Swaps in the handle stored at _New_val and returns the previous node handle.
    /// </summary>
    internal static unsafe NodeHandleHu* ExchangeNodeHandle(NodeHandleHu** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NodeHandleHu*)old;
    }

    /// <summary>
    /// Copies the handle address stored at value into _Obj; unlike AssignNodeHandleLocation it
    /// returns nothing.
    /// </summary>
    internal static unsafe void AssignNodeHandle(NodeHandleHu** _Obj, NodeHandleHu** value) => *(long*)_Obj = *(long*)value;

    internal static unsafe OutputHandleAllocator* ConvertOutputAllocatorBase(OutputAllocatorBase* self) => (OutputHandleAllocator*)self;

    /// <summary>
    /// Allocates room for _Count handle pointers of 8 bytes each.
    /// </summary>
    internal static unsafe _ctl_display_output_handle_t** AllocateOutputArray(OutputHandleAllocator* self, ulong _Count)
    {
        // Larger counts would overflow the byte size, for example 0x2000000000000000 * 8 wraps to
        // 0 in a ulong, so they are rejected before the multiply.
        if (_Count > 0x1FFFFFFFFFFFFFFFu)
        {
            ThrowBadArrayNewLength();
        }
        ulong bytes = _Count * 8ul;
        void* memory;
        // A zero count allocates nothing and yields null, so callers must accept a null array for
        // an empty vector.
        if (bytes == 0ul)
        {
            memory = null;
        }
        else if (bytes >= 4096ul)
        {
            // Requests of 4096 bytes or more take this path: 512 handles, 4096 bytes, go here,
            // while 511 handles, 4088 bytes, go to AllocateBytes.
            memory = AllocateManuallyAligned(bytes);
        }
        else
        {
            memory = AllocateBytes(bytes);
        }
        return (_ctl_display_output_handle_t**)memory;
    }

    internal static unsafe MemHandleAllocator* ConvertMemAllocatorBase(MemAllocatorBase* self) => (MemHandleAllocator*)self;

    /// <summary>
    /// Same limit check, zero case and 4096-byte split as AllocateOutputArray, for memory handle
    /// pointers.
    /// </summary>
    internal static unsafe _ctl_mem_handle_t** AllocateMemArray(MemHandleAllocator* self, ulong _Count)
    {
        if (_Count > 0x1FFFFFFFFFFFFFFFu)
        {
            ThrowBadArrayNewLength();
        }
        ulong bytes = _Count * 8ul;
        void* memory;
        if (bytes == 0ul)
        {
            memory = null;
        }
        else if (bytes >= 4096ul)
        {
            memory = AllocateManuallyAligned(bytes);
        }
        else
        {
            memory = AllocateBytes(bytes);
        }
        return (_ctl_mem_handle_t**)memory;
    }

    /// <summary>
    /// Fixed limit returned for every allocator; self is not read.
    /// </summary>
    internal static unsafe ulong GetMaxHfCount(HfAllocatorIg* self) => 329406144173384850ul;

    /// <summary>
    /// Reads the holder's first 4 bytes as a float.
    /// </summary>
    internal static unsafe float ReadFloatValue(FloatHolderHh* self) => *(float*)self;

    /// <summary>
    /// Stores _This_arg's own address, like AssignKeyHolder; the tag is not read.
    /// </summary>
    internal static unsafe SizedBlob58* ConstructKeyHolderExact(SizedBlob58* self, _Exact_args_t tag, HandleWrapper* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe NodeHandleHu** PassThroughNodeHandlePointer(NodeHandleHu** _Arg) => _Arg;

    /// <summary>
    /// Writes the handle address and returns the location so the assignment can be chained.
    /// </summary>
    internal static unsafe NodeHandleHu** AssignNodeHandleLocation(NodeHandleHu** _Location, NodeHandleHu** value)
    {
        *(long*)_Location = *(long*)value;
        return _Location;
    }

    /// <summary>
    /// Only a nonzero stored address goes to DestroyList, so an empty holder is a no-op; the slot
    /// is not cleared afterwards, so the holder must not be destroyed twice.
    /// </summary>
    internal static unsafe void DestroyListHolderIfSet(ListHolderJd* self)
    {
        if (*(long*)self != 0L)
        {
            DestroyList(*(long*)self);
        }
    }

    /// <summary>
    /// Same overflow bound as the handle vectors; the allocator is not read.
    /// </summary>
    internal static unsafe ulong GetMaxListCount(ListAllocatorJe* self) => 0x1FFFFFFFFFFFFFFFu;

    /// <summary>
    /// Equal only when both holders store the same address.
    /// </summary>
    internal static unsafe bool IsSameListHolder(ListHolderJf* self, ListHolderJf* _Right) => *(long*)self == *(long*)_Right;

    /// <summary>
    /// Payload sits 16 bytes past the stored list node address.
    /// </summary>
    internal static unsafe ValueHolderHg* GetListPayloadAddress(ListHolderJf* self) => (ValueHolderHg*)(*(long*)self + 16L);

    /// <summary>
    /// Payload sits 16 bytes past the stored buffer address.
    /// </summary>
    internal static unsafe ValueHolderHg* GetBufferPayloadAddress(BufferHolderDf* self) => (ValueHolderHg*)(*(long*)self + 16L);

    internal static unsafe ulong GetMaxHfAllocatorCount(HfAllocatorIv* allocator) => 329406144173384850ul;

    internal static unsafe HfAllocatorIv* CastAllocatorToIv(HfAllocatorIg* self) => (HfAllocatorIv*)self;

    internal static unsafe ListComparerJh* CastListNodeToJh(ListNodeJg* self) => (ListComparerJh*)self;

    internal static unsafe float* CastFloatHolderToPointer(FloatHolderHh* self) => (float*)self;

    /// <summary>
    /// Ordering is left to CompareKeysLess; the comparer instance is not read.
    /// </summary>
    internal static unsafe bool IsLessListKeys(ListComparerJh* self, HandleWrapper* _Left, HandleWrapper* _Right) => CompareKeysLess(_Left, _Right);

    internal static unsafe bool IsLessKeys(HandleWrapper* _Left, HandleWrapper* _Right) => CompareKeysLess(_Left, _Right);

    /// <summary>
    /// Stores the key's address, so the key must outlive the holder.
    /// </summary>
    internal static unsafe KeyHolderJi* AssignKeyHolderJi(KeyHolderJi* self, HandleWrapper* _Arg)
    {
        *(long*)self = (long)_Arg;
        return self;
    }

    /// <summary>
    /// Unlike the key holders, this dereferences _This_arg and copies the property pointer it
    /// holds, so the iterator does not depend on _This_arg afterwards.
    /// </summary>
    internal static unsafe DevPropIteratorJj* ConstructDevPropIterator(DevPropIteratorJj* self, _Exact_args_t tag, _ctl_dev_prop_properties_t** _This_arg)
    {
        *(long*)self = *(long*)_This_arg;
        return self;
    }

    /// <summary>
    /// Copies the adapter handle pointer stored at _Arg into the iterator's first 8 bytes.
    /// </summary>
    internal static unsafe AdapterHandleIteratorJk* ConstructAdapterHandleIterator(AdapterHandleIteratorJk* self, _ctl_device_adapter_handle_t** _Arg)
    {
        *(long*)self = *(long*)_Arg;
        return self;
    }
}
