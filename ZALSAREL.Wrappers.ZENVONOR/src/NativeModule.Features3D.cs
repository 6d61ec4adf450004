/*
 * Supports a native interop module for 3D adapter features. It boxes feature enum values for log
 * fields, builds name/value log fields and writes them at fixed levels, and checks native result
 * codes, throwing ZenvonorException on failure. Most members are raw pointer routines that
 * allocate, free, move, copy and compare blocks of feature details, nodes and bytes. The
 * allocators share one rule: a zero byte count yields null, 4096 bytes or more go to
 * AllocateLargeBlock, and anything smaller goes to @new. Each free passes DeallocateSized the byte
 * count that the matching allocator computed. Many of the remaining members only forward, cast or
 * return their pointer argument, so one pointer can be handed to routines typed for different
 * holders.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONOR;

using Std.Native;

internal partial class NativeModule
{
    /// <summary>
    /// Casts to uint before boxing, so the boxed object's runtime type is uint rather than the
    /// enum. The next four Box methods do the same for their own enums.
    /// </summary>
    internal static object BoxMsaaType(ZenvonorAdapterFeatureMsaaType value)
    {
        return (uint)value;
    }
    internal static object BoxTextureFilteringQuality(ZenvonorAdapterFeatureTextureFilteringQuality value)
    {
        return (uint)value;
    }
    internal static object BoxGlobalVrrType(ZenvonorAdapterFeatureGlobalVRRType value)
    {
        return (uint)value;
    }
    internal static object BoxLowLatencyType(ZenvonorAdapterFeatureLowLatencyType value)
    {
        return (uint)value;
    }
    internal static object BoxFrameGenerationOverride(ZenvonorAdapterFeatureFrameGenerationOverride value)
    {
        return (uint)value;
    }
    /// <summary>
    /// Packs the three pairs into one array in argument order and logs it at Debug level.
    /// </summary>
    internal static void LogWithThreeFields2(ILogger logger, string message, ValueTuple<string, object> first, ValueTuple<string, object> second, ValueTuple<string, object> third)
    {
        ValueTuple<string, object>[] fields = new ValueTuple<string, object>[] { first, second, third };
        logger.Log(LogLevel.Debug, message, fields);
    }
    /// <summary>
    /// Same packing as LogWithThreeFields2 with four pairs, also logged at Debug level.
    /// </summary>
    internal static void LogWithFourFields(ILogger logger, string message, ValueTuple<string, object> first, ValueTuple<string, object> second, ValueTuple<string, object> third, ValueTuple<string, object> fourth)
    {
        ValueTuple<string, object>[] fields = new ValueTuple<string, object>[] { first, second, third, fourth };
        logger.Log(LogLevel.Debug, message, fields);
    }
    /// <summary>
    /// Treats the first pointer-sized slot of the holder as a char pointer and returns it, so that
    /// slot must already hold a valid pointer.
    /// </summary>
    internal static unsafe sbyte* ReadIteratorTarget(ByteStringHolder* _It)
    {
        return *(sbyte**)_It;
    }
    /// <summary>
    /// Performs the same read as ReadIteratorTarget.
    /// </summary>
    internal static unsafe sbyte* ReadIteratorTargetCopy(ByteStringHolder* _It)
    {
        return *(sbyte**)_It;
    }
    /// <summary>
    /// Dereferences _It and returns that pointer as stored; the returned value does not depend on
    /// _Off.
    /// </summary>
    internal static unsafe sbyte* ReadOffsetPointer(sbyte** _It, long _Off)
    {
        return *_It;
    }
    /// <summary>
    /// The U1 marshalling attribute makes the bool a single byte at the native boundary; the value
    /// is boxed into the field.
    /// </summary>
    internal static ValueTuple<string, object> MakeBoolField(string name, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        ValueTuple<string, object> field = new ValueTuple<string, object>(name, (object)value);
        return field;
    }
    internal static unsafe ValueTuple<string, object> MakeStringField(string name, sbyte* value)
    {
        // new string(sbyte*) copies the native text up to its first zero byte, so the field stays
        // readable after the native buffer is released.
        ValueTuple<string, object> field = new ValueTuple<string, object>(name, (object)new string(value));
        return field;
    }
    /// <summary>
    /// Builds the same four-field array as LogWithFourFields but writes it at Info level.
    /// </summary>
    internal static void LogDebugFourFields(ILogger logger, string message, ValueTuple<string, object> first, ValueTuple<string, object> second, ValueTuple<string, object> third, ValueTuple<string, object> fourth)
    {
        ValueTuple<string, object>[] fields = new ValueTuple<string, object>[] { first, second, third, fourth };
        logger.Log(LogLevel.Info, message, fields);
    }
    /// <summary>
    /// Reads the details pointer held in the first slot of source; ReadDetailsPointerCopy below
    /// performs the identical read.
    /// </summary>
    internal static unsafe _ctl_3d_feature_details_t* ReadDetailsPointer(DetailsPointerSource* source)
    {
        return *(_ctl_3d_feature_details_t**)source;
    }
    internal static unsafe _ctl_3d_feature_details_t* ReadDetailsPointerCopy(DetailsPointerSource* source)
    {
        return *(_ctl_3d_feature_details_t**)source;
    }
    internal static unsafe DetailsAllocator* ForwardDetailsAllocator(DetailsAllocator* allocator)
    {
        return allocator;
    }
    /// <summary>
    /// Hands the buffer straight to ReleaseBufferStorage; nothing else is done here.
    /// </summary>
    internal static unsafe void ReleaseBuffer(ReleasableBuffer* buffer)
    {
        ReleaseBufferStorage(buffer);
    }
    internal static unsafe void ReleaseBlock(FeatureAllocator* allocator)
    {
        ReleaseBlockStorage(allocator);
    }
    /// <summary>
    /// The buffer's first pointer-sized slot is read as the start of its byte data.
    /// </summary>
    internal static unsafe byte* ReadStringData(ByteBuffer* buffer)
    {
        return *(byte**)buffer;
    }
    internal static unsafe ByteAllocator* ReturnSelf(ByteAllocator* allocator)
    {
        return allocator;
    }
    /// <summary>
    /// Formats the handle and result as hexadecimal and logs them before the caller's field, in the
    /// order result, handle, field. It then throws only when the result counts as a failure, and
    /// returns normally otherwise.
    /// </summary>
    internal static void ThrowIfFailedWithOneField(ILogger logger, _ctl_result_t result, nint handle, string message, ValueTuple<string, object> field)
    {
        ValueTuple<string, object> handleField = new ValueTuple<string, object>("handle", (object)string.Format("{0:X}", (object)(long)handle));
        // The result is widened through int to long, so negative codes print sign-extended. For
        // example, -1 prints as FFFFFFFFFFFFFFFF rather than FFFFFFFF.
        ValueTuple<string, object> resultField = new ValueTuple<string, object>("result", (object)string.Format("{0:X}", (object)(long)(int)result));
        LogWithThreeFields(logger, message, resultField, handleField, field);
        // Reinterpreting the code as uint sends every negative code above the limit as well. Codes
        // 0 through 65535 return normally, while 65536 or any negative code throws.
        if ((uint)(int)result > 65535u)
        {
            // With a null logger the error line is skipped, but the exception below is still
            // thrown.
            if (logger != null)
            {
                LogError(logger, ZenvonorException.createMessage(result, message));
            }
            throw new ZenvonorException(result, message);
        }
    }
    /// <summary>
    /// Applies the same hex formatting and failure check as ThrowIfFailedWithOneField, logging
    /// result, handle and both caller fields through LogInfoWithFourFields first.
    /// </summary>
    internal static void ThrowIfFailedWithTwoFields(ILogger logger, _ctl_result_t result, nint handle, string message, ValueTuple<string, object> first, ValueTuple<string, object> second)
    {
        ValueTuple<string, object> handleField = new ValueTuple<string, object>("handle", (object)string.Format("{0:X}", (object)(long)handle));
        ValueTuple<string, object> resultField = new ValueTuple<string, object>("result", (object)string.Format("{0:X}", (object)(long)(int)result));
        LogInfoWithFourFields(logger, message, resultField, handleField, first, second);
        if ((uint)(int)result > 65535u)
        {
            if (logger != null)
            {
                LogError(logger, ZenvonorException.createMessage(result, message));
            }
            throw new ZenvonorException(result, message);
        }
    }
    internal static unsafe ByteStringHolder* ForwardIterator(ByteStringHolder* _Arg)
    {
        return _Arg;
    }
    internal static unsafe sbyte** ForwardIteratorRef(sbyte** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer held at _UIt into the holder's first slot, so both now refer to the same
    /// character.
    /// </summary>
    internal static unsafe void AssignIterator(ByteStringHolder* _It, sbyte** _UIt)
    {
        *(sbyte**)_It = *_UIt;
    }
    /// <summary>
    /// Logs result, handle and the four caller fields through LogWithSixFields, which writes at
    /// Warning level, then applies the same 65535 failure check.
    /// </summary>
    internal static void ThrowIfFailedWithFourFields(ILogger logger, _ctl_result_t result, nint handle, string message, ValueTuple<string, object> first, ValueTuple<string, object> second, ValueTuple<string, object> third, ValueTuple<string, object> fourth)
    {
        ValueTuple<string, object> handleField = new ValueTuple<string, object>("handle", (object)string.Format("{0:X}", (object)(long)handle));
        ValueTuple<string, object> resultField = new ValueTuple<string, object>("result", (object)string.Format("{0:X}", (object)(long)(int)result));
        LogWithSixFields(logger, message, resultField, handleField, first, second, third, fourth);
        if ((uint)(int)result > 65535u)
        {
            if (logger != null)
            {
                LogError(logger, ZenvonorException.createMessage(result, message));
            }
            throw new ZenvonorException(result, message);
        }
    }
    internal static unsafe _ctl_3d_feature_details_t* ForwardDetails(_ctl_3d_feature_details_t* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe byte* ForwardBytePointer(byte* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe sbyte* ForwardCharPointer(sbyte* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe ForwardedArgs* ForwardValue(ForwardedArgs* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Writes 0.0f into the first four bytes of the allocator storage and returns the same pointer
    /// so the call can be chained.
    /// </summary>
    internal static unsafe FloatAllocator* ZeroFloat(FloatAllocator* allocator)
    {
        *(float*)allocator = 0f;
        return allocator;
    }
    internal static unsafe ValueHolder* ForwardQj(ValueHolder* holder)
    {
        return holder;
    }
    internal static unsafe sbyte* ReadIteratorValue(ByteStringHolder* holder)
    {
        return *(sbyte**)holder;
    }
    [SpecialName]
    internal static unsafe DetailsAllocator* AssignForwardDetails(DetailsAllocator* target, DetailsAllocator* source)
    {
        return target;
    }
    [SpecialName]
    internal static unsafe ByteAllocator* AssignSelf(ByteAllocator* target, ByteAllocator* source)
    {
        return target;
    }
    /// <summary>
    /// Transfers ownership: the pointer is read from _Right, _Right is cleared, then the pointer is
    /// stored in target. With target and _Right at the same address, the final store writes the
    /// pointer back, so a self-move keeps the block.
    /// </summary>
    internal static unsafe SizedBlob73* MoveFromQm(SizedBlob73* target, SizedBlob78* _Right)
    {
        MoveTargetQu* pointer = *(MoveTargetQu**)_Right;
        *(MoveTargetQu**)_Right = null;
        *(MoveTargetQu**)target = pointer;
        return target;
    }
    internal static unsafe sbyte* CopyCharRange(sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        // Returns whatever CopyMemmove returns for the range from _First up to _Last copied to
        // _Dest.
        return CopyMemmove(_First, _Last, _Dest);
    }
    internal static unsafe sbyte** ForwardCharPointerRef(sbyte** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same three-step ownership move as MoveFromQm, for a different pointee type.
    /// </summary>
    internal static unsafe SizedBlob73* MoveFromQn(SizedBlob73* target, SizedBlob79* _Right)
    {
        MoveTargetQt* pointer = *(MoveTargetQt**)_Right;
        *(MoveTargetQt**)_Right = null;
        *(MoveTargetQt**)target = pointer;
        return target;
    }
    /// <summary>
    /// Packs six pairs in argument order and logs them at Warning level;
    /// ThrowIfFailedWithFourFields routes through here.
    /// </summary>
    internal static void LogWithSixFields(ILogger logger, string message, ValueTuple<string, object> first, ValueTuple<string, object> second, ValueTuple<string, object> third, ValueTuple<string, object> fourth, ValueTuple<string, object> fifth, ValueTuple<string, object> sixth)
    {
        ValueTuple<string, object>[] fields = new ValueTuple<string, object>[] { first, second, third, fourth, fifth, sixth };
        logger.Log(LogLevel.Warning, message, fields);
    }
    /// <summary>
    /// Same three-step ownership move as MoveFromQm, for a third pointee type.
    /// </summary>
    internal static unsafe SizedBlob73* MoveFromQo(SizedBlob73* target, SizedBlob89* _Right)
    {
        MoveTargetQs* pointer = *(MoveTargetQs**)_Right;
        *(MoveTargetQs**)_Right = null;
        *(MoveTargetQs**)target = pointer;
        return target;
    }
    internal static unsafe DetailsAllocator* ForwardDetailsRef(DetailsAllocator* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Compares only the first 32-bit integer of each feature and returns true when they differ;
    /// the comparer argument is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureKeysDiffer(FloatAllocator* comparer, _ctl_3d_feature_t* _Keyval1, _ctl_3d_feature_t* _Keyval2)
    {
        return *(int*)_Keyval1 != *(int*)_Keyval2;
    }
    internal static unsafe void NoOpDeallocateRange(byte* _First, byte* _Last, ByteAllocator* _Al)
    {
    }
    internal static unsafe byte* AllocateBytes(ByteAllocator* _Al, ulong* _Count)
    {
        ulong byteCount = *_Count;
        void* block;
        if (byteCount == 0ul)
        {
            block = null;
        }
        else if (byteCount >= 4096ul)
        {
            block = AllocateLargeBlock(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (byte*)block;
    }
    internal static unsafe ByteAllocator* ForwardQdRef(ByteAllocator* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void NoOpDestroyDetails(_ctl_3d_feature_details_t* _First, _ctl_3d_feature_details_t* _Last, DetailsAllocator* _Al)
    {
    }
    internal static unsafe void NoOpDestroyNodeRange(NodeIterator* _First, NodeIterator* _Last)
    {
    }
    /// <summary>
    /// Frees exactly one 24-byte node, the size AllocateQpNodes computes for a count of 1.
    /// </summary>
    internal static unsafe void FreeNodes(NodeAllocator2* _Al, NodePointer* _Ptr)
    {
        DeallocateSized((void*)_Ptr, 24ul);
    }
    /// <summary>
    /// Copies the float at value into the holder's first four bytes; neither tag argument is read.
    /// </summary>
    internal static unsafe FloatHolder* InitZeroFloatValue(FloatHolder* holder, _Zero_then_variadic_args_t tag, _Zero_then_variadic_args_t* tagSource, float* value)
    {
        *(float*)holder = *value;
        return holder;
    }
    internal static unsafe sbyte* ForwardCharPtr(sbyte* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe DetailsAllocator* CastToDetailsAllocator(DetailsPointerSource* source)
    {
        return (DetailsAllocator*)source;
    }
    /// <summary>
    /// Frees 72 bytes per detail, matching AllocateDetails; for example, a count of 3 releases 216
    /// bytes. A different count than was allocated would hand DeallocateSized a wrong size.
    /// </summary>
    internal static unsafe void FreeDetails(DetailsAllocator* allocator, _ctl_3d_feature_details_t* _Ptr, ulong _Count)
    {
        DeallocateSized((void*)_Ptr, _Count * 72ul);
    }
    internal static unsafe NodeAllocatorRef* CastToRa(NodeAllocatorSource* source)
    {
        return (NodeAllocatorRef*)source;
    }
    /// <summary>
    /// Frees 8 bytes per element, matching the size AllocatePvNodes computes for the same count.
    /// </summary>
    internal static unsafe void FreeNodePointers(NodeAllocatorRef* allocator, NodeIterator* _Ptr, ulong _Count)
    {
        DeallocateSized((void*)_Ptr, _Count * 8ul);
    }
    internal static unsafe _ctl_3d_feature_t* ReadFeaturePointer(FeatureIterator* iterator)
    {
        return *(_ctl_3d_feature_t**)iterator;
    }
    internal static unsafe NodeAllocator2* CastToQq(FeatureAllocator* allocator)
    {
        return (NodeAllocator2*)allocator;
    }
    /// <summary>
    /// Copies one 64-bit value from source's first slot into target and returns target.
    /// </summary>
    internal static unsafe NodeLinkPointer* CopyPointer(FeatureAllocator* source, NodeLinkPointer* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }
    internal static unsafe FloatHolderBase* CastToRc(FloatHolder* holder)
    {
        return (FloatHolderBase*)holder;
    }
    internal static unsafe float* CastToFloatPointer(FloatSource* source)
    {
        return (float*)source;
    }
    internal static unsafe _ctl_3d_feature_t* ForwardFeaturePointer(_ctl_3d_feature_t* _Val)
    {
        return _Val;
    }
    internal static unsafe ByteAllocator* CastToQd(ByteBuffer* buffer)
    {
        return (ByteAllocator*)buffer;
    }
    internal static unsafe void NoOpAssignRange(ByteBuffer* buffer, byte* first, byte* last)
    {
    }
    /// <summary>
    /// Capacities above 9223372036854775807, the signed 64-bit maximum that MaxDxSize also reports,
    /// reach ThrowVectorTooLong before ReallocateExactly is called.
    /// </summary>
    internal static unsafe void ReserveCapacity(ByteBuffer* buffer, ulong _Newcapacity)
    {
        if (_Newcapacity > 9223372036854775807ul)
        {
            ThrowVectorTooLong();
        }
        ReallocateExactly(buffer, _Newcapacity);
    }
    internal static unsafe void FreeBytes(ByteAllocator* allocator, byte* _Ptr, ulong _Count)
    {
        // The count is already in bytes, so it is passed to DeallocateSized unscaled, matching
        // AllocateByteBlock.
        DeallocateSized((void*)_Ptr, _Count);
    }
    internal static unsafe void AssignCharPointer(ByteStringHolder* holder, sbyte* _It)
    {
        *(sbyte**)holder = _It;
    }
    /// <summary>
    /// Stores the node pointer in the link's first slot; the tag argument is not read.
    /// </summary>
    internal static unsafe NodeLinkPointer* AssignRbFromQp(NodeLinkPointer* link, NodePointer* node, NodeListTag* tag)
    {
        *(NodePointer**)link = node;
        return link;
    }
    /// <summary>
    /// Copies the float at value into the holder; the tag argument only selects this overload.
    /// </summary>
    internal static unsafe FloatCompareHolder* AssignFloatZero(FloatCompareHolder* holder, _Zero_then_variadic_args_t tag, float* value)
    {
        *(float*)holder = *value;
        return holder;
    }
    internal static unsafe _ctl_3d_feature_caps_t** ForwardCapsPointerRef(_ctl_3d_feature_caps_t** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Overwrites the holder's pointer slot with _Ptr without freeing any pointer already stored
    /// there.
    /// </summary>
    internal static unsafe SizedBlob78* AssignQmPointer(SizedBlob78* holder, MoveTargetQu* _Ptr)
    {
        *(MoveTargetQu**)holder = _Ptr;
        return holder;
    }
    internal static unsafe MoveTargetQuDeleter* ForwardRh(MoveTargetQuDeleter* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Stores only the pointer in the pair's first slot; the deleter argument is not stored.
    /// </summary>
    internal static unsafe CompressedPair* AssignQuPointerTuple(CompressedPair* pair, _One_then_variadic_args_t tag, MoveTargetQuDeleter* _Val1, MoveTargetQu** pointer)
    {
        *(MoveTargetQu**)pair = *pointer;
        return pair;
    }
    internal static unsafe _ctl_3d_feature_getset_t** ForwardGetsetRef(_ctl_3d_feature_getset_t** _Arg)
    {
        return _Arg;
    }
    internal static unsafe SizedBlob79* AssignQnPointer(SizedBlob79* holder, MoveTargetQt* _Ptr)
    {
        *(MoveTargetQt**)holder = _Ptr;
        return holder;
    }
    internal static unsafe MoveTargetQtDeleter* ForwardRi(MoveTargetQtDeleter* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same pointer store as AssignQuPointerTuple for the Qt pointee type.
    /// </summary>
    internal static unsafe CompressedPair* AssignQtPointerTuple(CompressedPair* pair, _One_then_variadic_args_t tag, MoveTargetQtDeleter* _Val1, MoveTargetQt** pointer)
    {
        *(MoveTargetQt**)pair = *pointer;
        return pair;
    }
    internal static unsafe _ctl_retro_scaling_caps_t** ForwardRetroRef(_ctl_retro_scaling_caps_t** _Arg)
    {
        return _Arg;
    }
    internal static unsafe SizedBlob89* AssignQoPointer(SizedBlob89* holder, MoveTargetQs* _Ptr)
    {
        *(MoveTargetQs**)holder = _Ptr;
        return holder;
    }
    internal static unsafe MoveTargetQsDeleter* ForwardRj(MoveTargetQsDeleter* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same pointer store as AssignQuPointerTuple for the Qs pointee type.
    /// </summary>
    internal static unsafe CompressedPair* AssignQsPointerTuple(CompressedPair* pair, _One_then_variadic_args_t tag, MoveTargetQsDeleter* _Val1, MoveTargetQs** pointer)
    {
        *(MoveTargetQs**)pair = *pointer;
        return pair;
    }
    internal static unsafe byte* ReadBytePointer(byte** _It)
    {
        return *_It;
    }
    /// <summary>
    /// Copies the bytes, then returns the end of the written range, _Dest plus (_Last - _First).
    /// For example, copying from 0x1000 to 0x1010 into 0x2000 returns 0x2010.
    /// </summary>
    internal static unsafe byte* CopyBytesAndAdvance(byte* _First, byte* _Last, byte* _Dest, ByteAllocator* _Al)
    {
        CopyTrivialBytes(_First, _Last, _Dest);
        return (byte*)((nint)_Last - (nint)_First + (nint)_Dest);
    }
    internal static unsafe byte* ForwardBytePtr(byte* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe byte* ReadByteValue(byte** _Val)
    {
        return *_Val;
    }
    internal static unsafe void NoOpDestroyPv(NodeIterator* _Obj)
    {
    }
    internal static unsafe void FreeNodesRef(NodeAllocator2* _Al, NodePointer* _Ptr)
    {
        // Frees a single 24-byte node, the same as FreeNodes.
        DeallocateSized((void*)_Ptr, 24ul);
    }
    internal static unsafe void NoOpDestroyQpRef(NodePointer** _Obj)
    {
    }
    internal static unsafe ValueHolder* ForwardQjRef(ValueHolder* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NodeIterator* ReadPvPointer(NodeIterator** _It)
    {
        return *_It;
    }
    internal static unsafe sbyte* ForwardCharPtrAgain(sbyte* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe void NoOpDestroyRl(ListNodeHead* node)
    {
    }
    internal static unsafe void NoOpDestroyRk(ListNodeStorage* node)
    {
    }
    internal static unsafe MoveTargetQsDeleter* CastToRj(MoveTargetQsPair* pair)
    {
        return (MoveTargetQsDeleter*)pair;
    }
    /// <summary>
    /// Gives up ownership: returns the stored pointer and clears the holder, so the caller becomes
    /// responsible for freeing it. ReleaseQnPointer and ReleaseQmPointer below do the same.
    /// </summary>
    internal static unsafe MoveTargetQs* ReleaseQoPointer(SizedBlob89* holder)
    {
        MoveTargetQs* pointer = *(MoveTargetQs**)holder;
        *(MoveTargetQs**)holder = null;
        return pointer;
    }
    internal static unsafe MoveTargetQsDeleter* CastToRjFromQo(SizedBlob89* holder)
    {
        return (MoveTargetQsDeleter*)holder;
    }
    internal static unsafe MoveTargetQtDeleter* CastToRiFromRp(MoveTargetQtPair* pair)
    {
        return (MoveTargetQtDeleter*)pair;
    }
    internal static unsafe MoveTargetQt* ReleaseQnPointer(SizedBlob79* holder)
    {
        MoveTargetQt* pointer = *(MoveTargetQt**)holder;
        *(MoveTargetQt**)holder = null;
        return pointer;
    }
    internal static unsafe MoveTargetQtDeleter* CastToRiFromQn(SizedBlob79* holder)
    {
        return (MoveTargetQtDeleter*)holder;
    }
    internal static unsafe MoveTargetQuDeleter* CastToRhFromRq(MoveTargetQuPair* pair)
    {
        return (MoveTargetQuDeleter*)pair;
    }
    internal static unsafe MoveTargetQu* ReleaseQmPointer(SizedBlob78* holder)
    {
        MoveTargetQu* pointer = *(MoveTargetQu**)holder;
        *(MoveTargetQu**)holder = null;
        return pointer;
    }
    internal static unsafe MoveTargetQuDeleter* CastToRhFromQm(SizedBlob78* holder)
    {
        return (MoveTargetQuDeleter*)holder;
    }
    internal static unsafe ByteAllocator* CastToQdFromQi(ByteVectorPair* pair)
    {
        return (ByteAllocator*)pair;
    }
    internal static unsafe DetailsAllocator* CastToDetailsAllocatorFromQf(DetailsVectorPair* pair)
    {
        return (DetailsAllocator*)pair;
    }
    internal static unsafe _ctl_3d_feature_details_t* AllocateDetailsCount(DetailsAllocator* _Al, ulong* _Count)
    {
        // Dereferences the count and defers to AllocateDetails, which enforces the length limit.
        return AllocateDetails(_Al, *_Count);
    }
    internal static unsafe ulong MaxDetailsCount(DetailsPointerSource* source)
    {
        // Matches the limit AllocateDetails enforces: the largest count whose 72-byte multiple
        // fits in 64 bits, since 256204778801521550 × 72 does not exceed ulong.MaxValue.
        return 256204778801521550ul;
    }
    /// <summary>
    /// The count limit keeps count × 8 within 64 bits, so the multiplication cannot wrap. After
    /// that, the usual size routing applies: for example, 600 elements make 4800 bytes and go to
    /// AllocateLargeBlock.
    /// </summary>
    internal static unsafe NodeIterator* AllocatePvNodes(NodeAllocatorRef* allocator, ulong _Count)
    {
        if (_Count > 2305843009213693951ul)
        {
            ThrowBadArrayLength();
        }
        ulong byteCount = _Count * 8ul;
        void* block;
        if (byteCount == 0ul)
        {
            block = null;
        }
        else if (byteCount >= 4096ul)
        {
            block = AllocateLargeBlock(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (NodeIterator*)block;
    }
    internal static unsafe NodeAllocator2* CastToQqFromRn(NodeAllocatorSource2* source)
    {
        return (NodeAllocator2*)source;
    }
    internal static unsafe NodeIterator* InitPvFromQp(NodeIterator* iterator, NodePointer* _Pnode, NodeListTag* _Plist)
    {
        *(NodePointer**)iterator = _Pnode;
        return iterator;
    }
    internal static unsafe void FreeQpNodes(NodeAllocator2* _Al, NodePointer* _Ptr, ulong _Count)
    {
        DeallocateSized((void*)_Ptr, _Count * 24ul);
    }
    internal static unsafe FeatureKeyComparer* CastToRsFromRg(FloatCompareHolder* holder)
    {
        return (FeatureKeyComparer*)holder;
    }
    internal static unsafe float* CastToFloatFromQg(FloatAllocator* allocator)
    {
        return (float*)allocator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FeatureKeysEqual(FeatureKeyComparer* comparer, _ctl_3d_feature_t* _Left, _ctl_3d_feature_t* _Right)
    {
        // Treats two features as equal when their first 32-bit integers match; the comparer is not
        // read.
        return *(int*)_Left == *(int*)_Right;
    }
    internal static unsafe ulong MaxDxSize(ByteBuffer* buffer)
    {
        // Reports the same signed 64-bit maximum that ReserveCapacity enforces.
        return 9223372036854775807ul;
    }
    internal static unsafe ByteAllocator* CastToQdFromDx(ByteBuffer* buffer)
    {
        return (ByteAllocator*)buffer;
    }
    internal static unsafe ByteAllocator* CastToQdFromQiAlt(ByteVectorPair* pair)
    {
        return (ByteAllocator*)pair;
    }
    internal static unsafe ulong MaxQdSize(ByteAllocator* allocator)
    {
        // Byte counts are unscaled here, so the whole ulong range is reported.
        return ulong.MaxValue;
    }
    internal static unsafe byte* AllocateByteBlock(ByteAllocator* allocator, ulong _Count)
    {
        void* block;
        if (_Count == 0ul)
        {
            block = null;
        }
        else if (_Count >= 4096ul)
        {
            block = AllocateLargeBlock(_Count);
        }
        else
        {
            block = @new(_Count);
        }
        return (byte*)block;
    }
    internal static unsafe AllocatorRef2* ReturnIe(AllocatorRef2* target, MoveTargetQuDeleter* source)
    {
        return target;
    }
    internal static unsafe AllocatorRef2* ReturnIeFromRi(AllocatorRef2* target, MoveTargetQtDeleter* source)
    {
        return target;
    }
    internal static unsafe AllocatorRef2* ReturnIeFromRj(AllocatorRef2* target, MoveTargetQsDeleter* source)
    {
        return target;
    }
    internal static unsafe NodeAllocatorRef* ReturnRaFromQj(NodeAllocatorRef* target, ValueHolder* source)
    {
        return target;
    }
    internal static unsafe NodeAllocator2* ReturnQqFromQj(NodeAllocator2* target, ValueHolder* source)
    {
        return target;
    }
    /// <summary>
    /// Copies the pointer into the pair's first slot; the tag only selects this overload.
    /// </summary>
    internal static unsafe MoveTargetQuPair* AssignRqFromQu(MoveTargetQuPair* pair, _Zero_then_variadic_args_t tag, MoveTargetQu** pointer)
    {
        *(MoveTargetQu**)pair = *pointer;
        return pair;
    }
    internal static unsafe MoveTargetQu** ForwardQuRef(MoveTargetQu** _Arg)
    {
        return _Arg;
    }
    internal static unsafe MoveTargetQtPair* AssignRpFromQt(MoveTargetQtPair* pair, _Zero_then_variadic_args_t tag, MoveTargetQt** pointer)
    {
        *(MoveTargetQt**)pair = *pointer;
        return pair;
    }
    internal static unsafe MoveTargetQt** ForwardQtRef(MoveTargetQt** _Arg)
    {
        return _Arg;
    }
    internal static unsafe MoveTargetQsPair* AssignRoFromQs(MoveTargetQsPair* pair, _Zero_then_variadic_args_t tag, MoveTargetQs** pointer)
    {
        *(MoveTargetQs**)pair = *pointer;
        return pair;
    }
    internal static unsafe MoveTargetQs** ForwardQsRef(MoveTargetQs** _Arg)
    {
        return _Arg;
    }
    internal static unsafe _ctl_3d_feature_details_t* ForwardDetailsPtr(_ctl_3d_feature_details_t* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe byte* ForwardByteArg(byte* _Arg)
    {
        return _Arg;
    }
    internal static unsafe byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest)
    {
        return CopyTrivialBytes(_First, _Last, _Dest);
    }
    internal static unsafe byte* ForwardByteVal(byte* _Val)
    {
        return _Val;
    }
    internal static unsafe _ctl_3d_feature_t* ForwardFeatureVal(_ctl_3d_feature_t* _Val)
    {
        return _Val;
    }
    internal static unsafe void NoOpDestroyFeature(NodeAllocator2* allocator, _ctl_3d_feature_t* _Ptr)
    {
    }
    internal static unsafe _ctl_3d_feature_t* ForwardFeatureArg(_ctl_3d_feature_t* _Arg)
    {
        return _Arg;
    }
    internal static unsafe _ctl_retro_scaling_caps_t** CastRxToRetroCaps(RetroScalingTupleView* _Tuple)
    {
        return (_ctl_retro_scaling_caps_t**)_Tuple;
    }
    internal static unsafe _ctl_3d_feature_getset_t** CastRyToGetset(FeatureGetsetTupleView* _Tuple)
    {
        return (_ctl_3d_feature_getset_t**)_Tuple;
    }
    internal static unsafe _ctl_3d_feature_caps_t** CastRzToCaps(FeatureCapsTupleView* _Tuple)
    {
        return (_ctl_3d_feature_caps_t**)_Tuple;
    }
    internal static unsafe void NoOpSwapPvRange(NodeIterator** _First, NodeIterator** _Last)
    {
    }
    /// <summary>
    /// Stores the new pointer and returns the previous one, so the caller now holds the old pointer
    /// and must dispose of it. ExchangeQtPointer and ExchangeQuPointer do the same.
    /// </summary>
    internal static unsafe MoveTargetQs* ExchangeQsPointer(MoveTargetQs** _Val, void** _New_val)
    {
        MoveTargetQs* previous = *_Val;
        *(void**)_Val = *_New_val;
        return previous;
    }
    internal static unsafe MoveTargetQt* ExchangeQtPointer(MoveTargetQt** _Val, void** _New_val)
    {
        MoveTargetQt* previous = *_Val;
        *(void**)_Val = *_New_val;
        return previous;
    }
    internal static unsafe MoveTargetQu* ExchangeQuPointer(MoveTargetQu** _Val, void** _New_val)
    {
        MoveTargetQu* previous = *_Val;
        *(void**)_Val = *_New_val;
        return previous;
    }
    /// <summary>
    /// Copies the node pointer from source into _Obj.
    /// </summary>
    internal static unsafe void AssignQpFromPointer(NodePointer** _Obj, NodePointer** source)
    {
        *_Obj = *source;
    }
    internal static unsafe void NoOpDestroySa(ListNodeProxy* node)
    {
    }
    internal static unsafe _ctl_3d_feature_t* ForwardFeatureValue(_ctl_3d_feature_t* _Val)
    {
        return _Val;
    }
    internal static unsafe ulong MaxQaCount(DetailsAllocator* allocator)
    {
        // Same 72-byte element limit as MaxDetailsCount and AllocateDetails.
        return 256204778801521550ul;
    }
    internal static unsafe DetailsAllocator* CastToQaFromPz(DetailsPointerSource* source)
    {
        return (DetailsAllocator*)source;
    }
    internal static unsafe _ctl_3d_feature_details_t* AllocateDetails(DetailsAllocator* allocator, ulong _Count)
    {
        if (_Count > 256204778801521550ul)
        {
            ThrowBadArrayLength();
        }
        ulong byteCount = _Count * 72ul;
        void* block;
        if (byteCount == 0ul)
        {
            block = null;
        }
        else if (byteCount >= 4096ul)
        {
            block = AllocateLargeBlock(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (_ctl_3d_feature_details_t*)block;
    }
    internal static unsafe NodePointer* AllocateQpNodes(NodeAllocator2* allocator, ulong _Count)
    {
        if (_Count > 768614336404564650ul)
        {
            ThrowBadArrayLength();
        }
        ulong byteCount = _Count * 24ul;
        void* block;
        if (byteCount == 0ul)
        {
            block = null;
        }
        else if (byteCount >= 4096ul)
        {
            block = AllocateLargeBlock(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (NodePointer*)block;
    }
    internal static unsafe void FreeQpRange(NodeAllocator2* allocator, NodePointer* _Ptr, ulong _Count)
    {
        // Frees 24 bytes per node, matching the size AllocateQpNodes computes for the same count.
        DeallocateSized((void*)_Ptr, _Count * 24ul);
    }
    /// <summary>
    /// Stores _Where in the cursor's first slot; the allocator argument is not read.
    /// </summary>
    internal static unsafe NodeCursor* InitRwFromQp(FeatureAllocator* allocator, NodeCursor* cursor, NodePointer* _Where)
    {
        *(NodePointer**)cursor = _Where;
        return cursor;
    }
    internal static unsafe NodeCursor* AssignRwFromQp(NodeCursor* cursor, NodePointer* node, NodeListTag* tag)
    {
        *(NodePointer**)cursor = node;
        return cursor;
    }
    internal static unsafe NodeCursorAlt* AssignSeFromQp(NodeCursorAlt* cursor, NodePointer* node, NodeListTag* tag)
    {
        *(NodePointer**)cursor = node;
        return cursor;
    }
    internal static unsafe MoveTargetQu** ForwardQuRefAgain(MoveTargetQu** _Arg)
    {
        return _Arg;
    }
    internal static unsafe MoveTargetQt** ForwardQtRefAgain(MoveTargetQt** _Arg)
    {
        return _Arg;
    }
    internal static unsafe MoveTargetQs** ForwardQsRefAgain(MoveTargetQs** _Arg)
    {
        return _Arg;
    }
    internal static unsafe byte* ForwardByteArgAgain(byte* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies one byte from source to _Ptr; the allocator argument is not read.
    /// </summary>
    internal static unsafe void AssignByteValue(ByteAllocator* allocator, byte* _Ptr, byte* source)
    {
        *_Ptr = *source;
    }
    internal static unsafe void NoOpDestroyFeatureLocation(_ctl_3d_feature_t* _Location)
    {
    }
    /// <summary>
    /// Copies only the first 32-bit value of the feature, the same field that FeatureKeysEqual
    /// compares.
    /// </summary>
    internal static unsafe void AssignFeatureValue(NodeAllocator2* allocator, _ctl_3d_feature_t* _Ptr, _ctl_3d_feature_t* source)
    {
        *(int*)_Ptr = *(int*)source;
    }
    internal static unsafe NodeCursor* ForwardRwRef(NodeCursor* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NodeIterator* ForwardPvArg(NodeIterator* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NodePointer** ForwardQpValRef(NodePointer** _Val)
    {
        return _Val;
    }
    internal static unsafe NodePointer** ForwardQpArgRef(NodePointer** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies the node pointer and returns the destination so calls can be chained.
    /// </summary>
    internal static unsafe NodePointer** AssignQpLocation(NodePointer** _Location, NodePointer** source)
    {
        *_Location = *source;
        return _Location;
    }
    /// <summary>
    /// Swaps in the new node pointer and returns the one it replaced.
    /// </summary>
    internal static unsafe NodePointer* ExchangeQpPointer(NodePointer** _Val, void** _New_val)
    {
        NodePointer* previous = *_Val;
        *(void**)_Val = *_New_val;
        return previous;
    }
    /// <summary>
    /// Checks the count against the AllocateDetails limit, then returns its size at 72 bytes each;
    /// for example, a count of 2 gives 144.
    /// </summary>
    internal static ulong DetailsByteCount(ulong _Count)
    {
        if (_Count > 256204778801521550ul)
        {
            ThrowBadArrayLength();
        }
        return _Count * 72ul;
    }
    /// <summary>
    /// Checks the count against the AllocateQpNodes limit, then returns its size at 24 bytes each;
    /// for example, a count of 5 gives 120.
    /// </summary>
    internal static ulong QpByteCount(ulong _Count)
    {
        if (_Count > 768614336404564650ul)
        {
            ThrowBadArrayLength();
        }
        return _Count * 24ul;
    }
    internal static unsafe NodeListTag* ForwardRfVal(NodeListTag* _Val)
    {
        return _Val;
    }
    internal static unsafe void AssignQpRef(NodePointer** _Obj, NodePointer** source)
    {
        *_Obj = *source;
    }
    internal static unsafe DetailsAllocator* CastToQaFromQf(DetailsVectorPair* pair)
    {
        return (DetailsAllocator*)pair;
    }
    internal static unsafe ulong MaxQcCount(FeatureAllocator* allocator)
    {
        // Reports the same 24-byte node limit that AllocateQpNodes enforces.
        return 768614336404564650ul;
    }
    internal static unsafe float ReadFloatValue(FloatSource* source)
    {
        // Reads the float stored in the source's first four bytes.
        return *(float*)source;
    }
    internal static unsafe void NoOpDestroyByteRef(byte** _Val, long* _Off)
    {
    }
    internal static unsafe byte** ForwardByteRef(byte** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies one byte and returns the destination.
    /// </summary>
    internal static unsafe byte* AssignByteLocation(byte* _Location, byte* source)
    {
        *_Location = *source;
        return _Location;
    }
    /// <summary>
    /// Copies only the first 32-bit value of the feature and returns the destination.
    /// </summary>
    internal static unsafe _ctl_3d_feature_t* AssignFeatureLocation(_ctl_3d_feature_t* _Location, _ctl_3d_feature_t* source)
    {
        *(int*)_Location = *(int*)source;
        return _Location;
    }
    internal static unsafe NodeIterator* ForwardPvVal(NodeIterator* _Val)
    {
        return _Val;
    }
    internal static unsafe NodePointer** ForwardQpArgRefAgain(NodePointer** _Arg)
    {
        return _Arg;
    }
    internal static unsafe NodePointer** AssignQpLocationAgain(NodePointer** _Location, NodePointer** source)
    {
        *_Location = *source;
        return _Location;
    }
    /// <summary>
    /// A zero in the owner's first 64 bits means nothing is held, so DeleteTarget is called only
    /// for a non-zero value.
    /// </summary>
    internal static unsafe void FreeIfNonNull(OwnedTarget* owner)
    {
        if (*(long*)owner != 0L)
        {
            DeleteTarget(*(long*)owner);
        }
    }
    internal static unsafe ulong MaxQbCount(ReleasableBuffer* buffer)
    {
        // Same limit as AllocatePvNodes: the largest count that still fits in 64 bits after
        // multiplying by 8.
        return 2305843009213693951ul;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PvPointersEqual(NodeIterator* iterator, NodeIterator* _Right)
    {
        return *(long*)iterator == *(long*)_Right;
    }
    /// <summary>
    /// Returns the address 16 bytes past the start of the block the iterator refers to,
    /// reinterpreted as a feature pointer.
    /// </summary>
    internal static unsafe _ctl_3d_feature_t* FeatureEndPointer(NodeIterator* iterator)
    {
        return (_ctl_3d_feature_t*)(*(byte**)iterator + 16);
    }
    internal static unsafe ulong MaxQqCount(NodeAllocator2* allocator)
    {
        return 768614336404564650ul;
    }
    internal static unsafe NodeAllocator2* CastToQqFromQc(FeatureAllocator* allocator)
    {
        return (NodeAllocator2*)allocator;
    }
    internal static unsafe float* CastToFloatFromPx(FloatSource* source)
    {
        return (float*)source;
    }
    /// <summary>
    /// Stores the caller's pointer in the holder's first slot; the tag argument only selects this
    /// overload.
    /// </summary>
    internal static unsafe SizedBlob43* AssignSgFromRetro(SizedBlob43* holder, _Exact_args_t tag, _ctl_retro_scaling_caps_t** _This_arg)
    {
        *(_ctl_retro_scaling_caps_t**)holder = *_This_arg;
        return holder;
    }
    internal static unsafe FeatureGetsetHolder* AssignShFromGetset(FeatureGetsetHolder* holder, _Exact_args_t tag, _ctl_3d_feature_getset_t** _This_arg)
    {
        *(_ctl_3d_feature_getset_t**)holder = *_This_arg;
        return holder;
    }
    internal static unsafe FeatureCapsHolder* AssignSiFromCaps(FeatureCapsHolder* holder, _Exact_args_t tag, _ctl_3d_feature_caps_t** _This_arg)
    {
        *(_ctl_3d_feature_caps_t**)holder = *_This_arg;
        return holder;
    }
    internal static unsafe NodeAllocatorRef* CastToRaFromQz(NodeAllocatorSource* source)
    {
        return (NodeAllocatorRef*)source;
    }
    internal static unsafe ulong MaxRaCount(NodeAllocatorRef* allocator)
    {
        return 2305843009213693951ul;
    }
    internal static unsafe NodeAllocator2* CastToQqFromRn2(NodeAllocatorSource2* source)
    {
        return (NodeAllocator2*)source;
    }
    internal static unsafe float* CastToFloatFromQg2(FloatAllocator* allocator)
    {
        return (float*)allocator;
    }
    /// <summary>
    /// Copies the pointer held at _Arg into the reference's first slot.
    /// </summary>
    internal static unsafe RetroScalingRef* AssignSkFromRetro(RetroScalingRef* reference, _ctl_retro_scaling_caps_t** _Arg)
    {
        *(_ctl_retro_scaling_caps_t**)reference = *_Arg;
        return reference;
    }
    internal static unsafe FeatureGetsetRef* AssignSlFromGetset(FeatureGetsetRef* reference, _ctl_3d_feature_getset_t** _Arg)
    {
        *(_ctl_3d_feature_getset_t**)reference = *_Arg;
        return reference;
    }
    internal static unsafe FeatureCapsRef* AssignSmFromCaps(FeatureCapsRef* reference, _ctl_3d_feature_caps_t** _Arg)
    {
        *(_ctl_3d_feature_caps_t**)reference = *_Arg;
        return reference;
    }
    internal static unsafe void NoOpDestroyRf(NodeListTag* tag)
    {
    }
    internal static unsafe sbyte* ForwardCharVal(sbyte* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Dereferences once and returns the stored char pointer.
    /// </summary>
    internal static unsafe sbyte* ReadCharPointer(sbyte** _Val)
    {
        return *_Val;
    }
    internal static unsafe void NoOpDestroyCharRef(sbyte** _Val, long* _Off)
    {
    }
}
