/*
 * Logs native result codes and turns failing ones into ZenvonorException. It also supplies the
 * pointer-level helpers behind native buffers of child display info, child display values, display
 * input selection data, GhostMonitorMatch entries and UTF-16 character ranges. A container is
 * handled as raw memory whose first pointer-sized field holds the element pointer, and an iterator
 * is a single element pointer, so begin, dereference and comparison all read or write that one
 * field. Allocation checks a count against a per-type maximum, scales it by the element size (72,
 * 48 or 24 bytes), and returns null for zero bytes, lwf memory from 4096 bytes up and @new memory
 * below that. Each Deallocate helper hands lux a byte count built from the same element size as
 * its Allocate partner, so a buffer must be released with the count it was allocated with.
 */
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Buffers.Text;
using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Diagnostics.Tracing;
using System.Dynamic;
using System.Formats.Asn1;
using System.IO.Compression;
using System.IO.Pipelines;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Net.Http.Metrics;
using System.Net.Quic;
using System.Net.Security;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Numerics;
using System.Reflection.Emit;
using System.Reflection.Metadata;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.Arm;
using System.Runtime.Intrinsics.X86;
using System.Runtime.Versioning;
using System.Security;
using System.Security.AccessControl;
using System.Security.Authentication;
using System.Security.Authentication.ExtendedProtection;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Unicode;
using System.Threading.Channels;
using System.Threading.RateLimiting;
using System.Timers;
using System.Transactions;
using System.Web;

using System.Runtime.ExceptionServices;

namespace ZALSAREL.Wrappers.ZENVONOR
{
    using std = global::Std.Native;
    using GhostMonitor;
    using ZALSAREL.Logging;
    using ZALSAREL.Wrappers.ZENVONOR;
    using System.Security;

    internal partial class NativeModule
    {
        /// <summary>
        /// Every native result is logged with its hex code, its hex handle and one extra caller
        /// field. Failure codes then throw ZenvonorException carrying the same result and message.
        /// </summary>
        internal static void LogAndCheckResult(ILogger logger, _ctl_result_t result, nint handle, string message, (string, object) field)
        {
            (string, object) resultField;
            (string, object) resultEntry;
            // The result is cast to int before widening, so a code with its top bit set is
            // sign-extended: 0x40000001 logs as "40000001", but 0x80000001 logs as
            // "FFFFFFFF80000001".
            resultEntry = ("result", (object)string.Format("{0:X}", (object)new IntPtr(((int)(result))).ToInt64()));
            resultField = resultEntry;
            (string, object) handleField;
            (string, object) handleEntry;
            // The handle is widened to 64 bits before hex formatting, so the logged text has the
            // same form in 32-bit and 64-bit processes.
            handleEntry = ("handle", (object)string.Format("{0:X}", (object)handle.ToInt64()));
            handleField = handleEntry;
            // Logging happens before the failure check, so failing results are written here with
            // all three fields even though they also throw below.
            NativeModule.LogWithThreeFields(logger, message, resultField, handleField, field);
            // Codes up to 0xFFFF pass; anything above fails. For example, 0xFFFF returns normally
            // and 0x10000 throws. A negative int code becomes a large uint here, so it also fails.
            if ((((uint)(result)) > 65535u))
            {
                // Only the extra error line is guarded by the null check; the three-field log call
                // above receives the logger as given.
                if ((logger != null))
                {
                    NativeModule.LogError(logger, ZenvonorException.createMessage(result, message));
                }
                // The exception is built from the same result and message as the logged error
                // text, so callers catching it see the values that were logged.
                throw new ZenvonorException(result, message);
            }
        }
        
        internal static unsafe void VerifyChildInfoPointerRange(_ctl_combined_display_child_info_t** _First, _ctl_combined_display_child_info_t** _Last)
        {
        }
        
        internal static unsafe void VerifyRangeIterators(std.RangeIterator* _First, std.RangeIterator* _Last)
        {
        }
        
        /// <summary>
        /// Returns the pointer unchanged. The many one-line pass-through helpers in this class
        /// behave the same way, so a call to one can be read as the argument itself.
        /// </summary>
        internal static unsafe CombinedDisplayChildDisplayValue* UnfancyChildDisplayValue(CombinedDisplayChildDisplayValue* _Ptr)
        {
            return _Ptr;
        }
        
        internal static unsafe std.ValueHolder2* ForwardValueHolder(std.ValueHolder2* _Val)
        {
            return _Val;
        }
        
        internal static unsafe void DestroyChildDisplayValueRange(CombinedDisplayChildDisplayValue* _First, CombinedDisplayChildDisplayValue* _Last, std.ChildInfoAllocator* _Al)
        {
        }
        
        internal static unsafe void PropagateChildInfoAllocator(std.ChildInfoAllocator* _Left, std.ChildInfoAllocator* _Right)
        {
        }
        
        internal static unsafe std.ChildInfoAllocator* MoveChildInfoAllocator(std.ChildInfoAllocator* _Arg)
        {
            return _Arg;
        }
        
        /// <summary>
        /// Swaps the stored pointer and returns the old one. _New_val points at the new pointer,
        /// not the new pointer itself. Example: if *_Val is A and *_New_val is B, afterwards *_Val
        /// is B, the return is A, and *_New_val is still B.
        /// </summary>
        internal static unsafe CombinedDisplayChildDisplayValue* ExchangeChildDisplayValue(CombinedDisplayChildDisplayValue** _Val, void** _New_val)
        {
            void* _Result;
            // The slot is read through void** so the same two-step swap works whatever the element
            // type; the old value must be taken before the overwrite on the next line.
            _Result = *((void**)(_Val));
            *((void**)(_Val)) = *((void**)(_New_val));
            return (CombinedDisplayChildDisplayValue*)_Result;
        }
        
        internal static unsafe DisplayInputSelectionData* UnfancySelectionData(DisplayInputSelectionData* _Ptr)
        {
            return _Ptr;
        }
        
        internal static unsafe void DestroySelectionDataRange(DisplayInputSelectionData* _First, DisplayInputSelectionData* _Last, std.SelectionAllocator* _Al)
        {
        }
        
        internal static unsafe std.SelectionAllocator* MoveSelectionAllocator(std.SelectionAllocator* _Arg)
        {
            return _Arg;
        }
        
        /// <summary>
        /// Same exchange as the child display value version: returns the previous pointer and
        /// stores the one read through _New_val.
        /// </summary>
        internal static unsafe DisplayInputSelectionData* ExchangeSelectionData(DisplayInputSelectionData** _Val, void** _New_val)
        {
            void* _Result;
            _Result = *((void**)(_Val));
            *((void**)(_Val)) = *((void**)(_New_val));
            return (DisplayInputSelectionData*)_Result;
        }
        
        internal static unsafe std.ChildInfoCursor* ForwardChildInfoCursor(std.ChildInfoCursor* _Val)
        {
            return _Val;
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* UnfancyChildInfo(_ctl_combined_display_child_info_t* _Ptr)
        {
            return _Ptr;
        }
        
        internal static unsafe void PropagateChildInfoAllocatorBase(std.ChildInfoAllocatorBase* _Left, std.ChildInfoAllocatorBase* _Right)
        {
        }
        
        internal static unsafe std.ChildInfoAllocatorBase* MoveChildInfoAllocatorBase(std.ChildInfoAllocatorBase* _Arg)
        {
            return _Arg;
        }
        
        /// <summary>
        /// Same exchange for child info pointers; nothing is freed, so the returned old pointer
        /// still needs its owner to release it.
        /// </summary>
        internal static unsafe _ctl_combined_display_child_info_t* ExchangeChildInfo(_ctl_combined_display_child_info_t** _Val, void** _New_val)
        {
            void* _Result;
            _Result = *((void**)(_Val));
            *((void**)(_Val)) = *((void**)(_New_val));
            return (_ctl_combined_display_child_info_t*)_Result;
        }
        
        internal static unsafe void CopyChildInfoVector(std.ChildInfoVector* self, std.ChildInfoVector* _Right)
        {
        }
        
        /// <summary>
        /// Stores _Parg in the first pointer-sized field of self, which is where the other helpers
        /// read the element pointer from. _Pvector is ignored, and self is returned so the call can
        /// be chained.
        /// </summary>
        internal static unsafe std.ChildInfoVector* InitChildInfoVector(std.ChildInfoVector* self, CombinedDisplayChildDisplayValue* _Parg, std._Container_base0* _Pvector)
        {
            *((CombinedDisplayChildDisplayValue**)(self)) = _Parg;
            return self;
        }
        
        internal static unsafe std.ChildInfoAllocator* RebindChildInfoAllocator(std.ChildInfoAllocator* self, std.ChildInfoAllocator* _Al)
        {
            return self;
        }
        
        /// <summary>
        /// The allocator is taken to live at the container's own address, so the same pointer is
        /// simply reinterpreted; the const variant below does the same.
        /// </summary>
        internal static unsafe std.ChildInfoAllocator* GetChildInfoBufferAllocator(std.ChildInfoBuffer* self)
        {
            return ((std.ChildInfoAllocator*)(self));
        }
        
        internal static unsafe std.ChildInfoAllocator* GetChildInfoBufferAllocatorConst(std.ChildInfoBuffer* self)
        {
            return ((std.ChildInfoAllocator*)(self));
        }
        
        internal static unsafe std.SelectionAllocator* RebindSelectionAllocator(std.SelectionAllocator* self, std.SelectionAllocator* _Al)
        {
            return self;
        }
        
        internal static unsafe std.SelectionAllocator* GetSelectionBufferAllocator(std.SelectionBuffer* self)
        {
            return ((std.SelectionAllocator*)(self));
        }
        
        internal static unsafe std.SelectionAllocator* GetSelectionBufferAllocatorConst(std.SelectionBuffer* self)
        {
            return ((std.SelectionAllocator*)(self));
        }
        
        internal static unsafe void CopyChildInfoStorage(std.ChildInfoStorage* self, std.ChildInfoStorage* _Right)
        {
        }
        
        /// <summary>
        /// Writes the element pointer into the first field of the storage, matching how
        /// UnwrapChildInfoIterator and the other readers fetch it back; _Pvector is not used.
        /// </summary>
        internal static unsafe std.ChildInfoStorage* InitChildInfoStorage(std.ChildInfoStorage* self, _ctl_combined_display_child_info_t* _Parg, std._Container_base0* _Pvector)
        {
            *((_ctl_combined_display_child_info_t**)(self)) = _Parg;
            return self;
        }
        
        internal static unsafe std.ChildInfoAllocatorBase* RebindChildInfoAllocatorBase(std.ChildInfoAllocatorBase* self, std.ChildInfoAllocatorBase* _Al)
        {
            return self;
        }
        
        /// <summary>
        /// Reinterprets the source itself as its allocator, matching the offset-zero layout used by
        /// the buffer and handle getters.
        /// </summary>
        internal static unsafe std.ChildInfoAllocatorBase* GetChildInfoSourceAllocator(std.ChildInfoSource* self)
        {
            return ((std.ChildInfoAllocatorBase*)(self));
        }
        
        internal static unsafe std.ChildInfoAllocatorBase* GetChildInfoSourceAllocatorConst(std.ChildInfoSource* self)
        {
            return ((std.ChildInfoAllocatorBase*)(self));
        }
        
        /// <summary>
        /// Copies nothing and returns self, so assigning one of these allocators to another leaves
        /// both exactly as they were.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static unsafe std.ChildInfoAllocator* CopyChildInfoAllocator(std.ChildInfoAllocator* self, std.ChildInfoAllocator* other)
        {
            return self;
        }
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static unsafe std.SelectionAllocator* CopySelectionAllocator(std.SelectionAllocator* self, std.SelectionAllocator* other)
        {
            return self;
        }
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static unsafe std.ChildInfoAllocatorBase* CopyChildInfoAllocatorBase(std.ChildInfoAllocatorBase* self, std.ChildInfoAllocatorBase* other)
        {
            return self;
        }
        
        internal static unsafe _ctl_combined_display_child_info_t** MoveChildInfoPointer(_ctl_combined_display_child_info_t** _Arg)
        {
            return _Arg;
        }
        
        /// <summary>
        /// An iterator is just a stored element pointer, so unwrapping means reading that one
        /// pointer-sized field.
        /// </summary>
        internal static unsafe _ctl_combined_display_child_info_t* UnwrapChildInfoIterator(_ctl_combined_display_child_info_t** _It)
        {
            return *((_ctl_combined_display_child_info_t**)(_It));
        }
        
        internal static unsafe void DestroyChildInfoRange(_ctl_combined_display_child_info_t* _First, _ctl_combined_display_child_info_t* _Last, std.ChildInfoAllocatorBase* _Al)
        {
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue** MoveChildDisplayValuePointer(CombinedDisplayChildDisplayValue** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* UnwrapChildDisplayValueIterator(CombinedDisplayChildDisplayValue** _It)
        {
            return *((CombinedDisplayChildDisplayValue**)(_It));
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* ForwardChildDisplayValue(CombinedDisplayChildDisplayValue* _Arg)
        {
            return _Arg;
        }
        
        /// <summary>
        /// Reads the requested count through the pointer and allocates exactly that many. *_Count
        /// is never raised or rewritten, so callers get no extra capacity back.
        /// </summary>
        internal static unsafe CombinedDisplayChildDisplayValue* AllocateChildDisplayValuesAtLeast(std.ChildInfoAllocator* _Al, ulong* _Count)
        {
            // The work is delegated to AllocateChildDisplayValues, including its maximum-count
            // check and its zero, small and large size paths.
            return AllocateChildDisplayValues(_Al, ((ulong)(*_Count)));
        }
        
        internal static unsafe std.ChildInfoAllocator* ForwardChildInfoAllocator(std.ChildInfoAllocator* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue** ForwardChildDisplayValuePointer(CombinedDisplayChildDisplayValue** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue** PassChildDisplayValuePointer(CombinedDisplayChildDisplayValue** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* GetChildDisplayValueIterator(CombinedDisplayChildDisplayValue** _It)
        {
            return *((CombinedDisplayChildDisplayValue**)(_It));
        }
        
        /// <summary>
        /// A sentinel has the same one-pointer layout as an iterator, so reading it gives the end
        /// address to compare against.
        /// </summary>
        internal static unsafe CombinedDisplayChildDisplayValue* GetChildDisplayValueSentinel(CombinedDisplayChildDisplayValue** _Se)
        {
            return *((CombinedDisplayChildDisplayValue**)(_Se));
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* ReadChildDisplayValuePointer(CombinedDisplayChildDisplayValue** _Val)
        {
            return *((CombinedDisplayChildDisplayValue**)(_Val));
        }
        
        internal static unsafe DisplayInputSelectionData* ForwardSelectionData(DisplayInputSelectionData* _Arg)
        {
            return _Arg;
        }
        
        /// <summary>
        /// Like the other AtLeast helpers, it passes the dereferenced count straight to
        /// AllocateSelectionData and leaves *_Count untouched.
        /// </summary>
        internal static unsafe DisplayInputSelectionData* AllocateSelectionDataAtLeast(std.SelectionAllocator* _Al, ulong* _Count)
        {
            return AllocateSelectionData(_Al, ((ulong)(*_Count)));
        }
        
        internal static unsafe std.SelectionAllocator* ForwardSelectionAllocator(std.SelectionAllocator* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe DisplayInputSelectionData** ForwardSelectionDataPointer(DisplayInputSelectionData** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe DisplayInputSelectionData** PassSelectionDataPointer(DisplayInputSelectionData** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe DisplayInputSelectionData* GetSelectionDataIterator(DisplayInputSelectionData** _It)
        {
            return *((DisplayInputSelectionData**)(_It));
        }
        
        internal static unsafe DisplayInputSelectionData* GetSelectionDataSentinel(DisplayInputSelectionData** _Se)
        {
            return *((DisplayInputSelectionData**)(_Se));
        }
        
        internal static unsafe DisplayInputSelectionData* ReadSelectionDataPointer(DisplayInputSelectionData** _Val)
        {
            return *((DisplayInputSelectionData**)(_Val));
        }
        
        /// <summary>
        /// Allocates exactly *_Count child info entries of 72 bytes each through AllocateChildInfo;
        /// the count behind the pointer is not changed.
        /// </summary>
        internal static unsafe _ctl_combined_display_child_info_t* AllocateChildInfoAtLeast(std.ChildInfoAllocatorBase* _Al, ulong* _Count)
        {
            return AllocateChildInfo(_Al, ((ulong)(*_Count)));
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* ForwardChildInfo(_ctl_combined_display_child_info_t* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe std.ChildInfoAllocatorBase* ForwardChildInfoAllocatorBase(std.ChildInfoAllocatorBase* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe _ctl_combined_display_child_info_t** ForwardChildInfoPointer(_ctl_combined_display_child_info_t** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe _ctl_combined_display_child_info_t** PassChildInfoPointer(_ctl_combined_display_child_info_t** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* GetChildInfoIterator(_ctl_combined_display_child_info_t** _It)
        {
            return *((_ctl_combined_display_child_info_t**)(_It));
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* GetChildInfoSentinel(_ctl_combined_display_child_info_t** _Se)
        {
            return *((_ctl_combined_display_child_info_t**)(_Se));
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* ReadChildInfoPointer(_ctl_combined_display_child_info_t** _Val)
        {
            return *((_ctl_combined_display_child_info_t**)(_Val));
        }
        
        /// <summary>
        /// The handle is reinterpreted as its allocator at the same address, in the same way as the
        /// buffer and source getters.
        /// </summary>
        internal static unsafe std.ChildInfoAllocator* GetChildInfoHandleAllocator(std.ChildInfoHandle* self)
        {
            return ((std.ChildInfoAllocator*)(self));
        }
        
        internal static unsafe std.ChildInfoAllocator* GetChildInfoHandleAllocatorConst(std.ChildInfoHandle* self)
        {
            return ((std.ChildInfoAllocator*)(self));
        }
        
        /// <summary>
        /// The byte count uses the same 48-byte element size as AllocateChildDisplayValues, so
        /// _Count must equal the count used at allocation. For example, 10 values release 480
        /// bytes.
        /// </summary>
        internal static unsafe void DeallocateChildDisplayValues(std.ChildInfoAllocator* self, CombinedDisplayChildDisplayValue* _Ptr, ulong _Count)
        {
            NativeModule.lux(_Ptr, (_Count * 48UL));
        }
        
        internal static unsafe std.ChildInfoAllocator* InitChildInfoAllocator(std.ChildInfoAllocator* self)
        {
            return self;
        }
        
        internal static unsafe std.SelectionAllocator* GetSelectionSourceAllocator(std.SelectionSource* self)
        {
            return ((std.SelectionAllocator*)(self));
        }
        
        internal static unsafe std.SelectionAllocator* GetSelectionSourceAllocatorConst(std.SelectionSource* self)
        {
            return ((std.SelectionAllocator*)(self));
        }
        
        /// <summary>
        /// Releases _Count × 24 bytes, matching AllocateSelectionData. Passing a different count
        /// than was allocated gives lux a wrong size.
        /// </summary>
        internal static unsafe void DeallocateSelectionData(std.SelectionAllocator* self, DisplayInputSelectionData* _Ptr, ulong _Count)
        {
            NativeModule.lux(_Ptr, (_Count * 24UL));
        }
        
        internal static unsafe std.SelectionAllocator* InitSelectionAllocator(std.SelectionAllocator* self)
        {
            return self;
        }
        
        internal static unsafe std.ChildInfoAllocatorBase* GetChildInfoSinkAllocator(std.ChildInfoSink* self)
        {
            return ((std.ChildInfoAllocatorBase*)(self));
        }
        
        internal static unsafe std.ChildInfoAllocatorBase* GetChildInfoSinkAllocatorConst(std.ChildInfoSink* self)
        {
            return ((std.ChildInfoAllocatorBase*)(self));
        }
        
        internal static unsafe void OrphanChildInfoRange(std.ChildInfoSource* self, _ctl_combined_display_child_info_t* first, _ctl_combined_display_child_info_t* last)
        {
        }
        
        /// <summary>
        /// Releases _Count × 72 bytes, the same element size AllocateChildInfo multiplies by. For
        /// example, 3 entries release 216 bytes.
        /// </summary>
        internal static unsafe void DeallocateChildInfo(std.ChildInfoAllocatorBase* self, _ctl_combined_display_child_info_t* _Ptr, ulong _Count)
        {
            NativeModule.lux(_Ptr, (_Count * 72UL));
        }
        
        internal static unsafe std.ChildInfoAllocatorBase* InitChildInfoAllocatorBase(std.ChildInfoAllocatorBase* self)
        {
            return self;
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* ToAddressChildInfo(_ctl_combined_display_child_info_t* _Ptr)
        {
            return _Ptr;
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* MoveChildDisplayValue(CombinedDisplayChildDisplayValue* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* ToAddressChildDisplayValue(CombinedDisplayChildDisplayValue* _Ptr)
        {
            return _Ptr;
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* PeekChildDisplayValueIterator(CombinedDisplayChildDisplayValue** _It)
        {
            return *((CombinedDisplayChildDisplayValue**)(_It));
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* UnwrapChildDisplayValue(CombinedDisplayChildDisplayValue* _Val)
        {
            return _Val;
        }
        
        /// <summary>
        /// Hands the half-open range [_First, _Last) and the destination to ohs and returns
        /// whatever pointer ohs returns, with no work done here.
        /// </summary>
        internal static unsafe CombinedDisplayChildDisplayValue* MoveChildDisplayValueRange(CombinedDisplayChildDisplayValue* _First, CombinedDisplayChildDisplayValue* _Last, CombinedDisplayChildDisplayValue* _Dest)
        {
            return ohs(_First, _Last, _Dest);
        }
        
        internal static unsafe DisplayInputSelectionData* ToAddressSelectionData(DisplayInputSelectionData* _Ptr)
        {
            return _Ptr;
        }
        
        internal static unsafe DisplayInputSelectionData* PeekSelectionDataIterator(DisplayInputSelectionData** _It)
        {
            return *((DisplayInputSelectionData**)(_It));
        }
        
        internal static unsafe DisplayInputSelectionData** MoveSelectionDataPointer(DisplayInputSelectionData** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe DisplayInputSelectionData* UnwrapSelectionData(DisplayInputSelectionData* _Val)
        {
            return _Val;
        }
        
        /// <summary>
        /// Delegates the selection data range and destination to ohx and returns its result
        /// unchanged.
        /// </summary>
        internal static unsafe DisplayInputSelectionData* MoveSelectionDataRange(DisplayInputSelectionData* _First, DisplayInputSelectionData* _Last, DisplayInputSelectionData* _Dest)
        {
            return ohx(_First, _Last, _Dest);
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* PeekChildInfoIterator(_ctl_combined_display_child_info_t** _It)
        {
            return *((_ctl_combined_display_child_info_t**)(_It));
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* UnwrapChildInfo(_ctl_combined_display_child_info_t* _Val)
        {
            return _Val;
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* MoveChildInfoRange(_ctl_combined_display_child_info_t* _First, _ctl_combined_display_child_info_t* _Last, _ctl_combined_display_child_info_t* _Dest)
        {
            // Passes the child info range and destination to oif and returns its result as is.
            return oif(_First, _Last, _Dest);
        }
        
        internal static unsafe void ReleaseChildInfoRange(std.ChildInfoRange* self)
        {
        }
        
        internal static unsafe void ReleaseChildInfoMarker(std.ChildInfoMarker* self)
        {
        }
        
        internal static unsafe void ReleaseChildInfoSentinel(std.ChildInfoSentinel* self)
        {
        }
        
        internal static unsafe void OrphanChildDisplayValueRange(std.ChildInfoBuffer* self, CombinedDisplayChildDisplayValue* first, CombinedDisplayChildDisplayValue* last)
        {
        }
        
        /// <summary>
        /// This is the count cap for 48-byte elements. 384307168202282325 × 48 =
        /// 18446744073709551600, which is still within ulong.MaxValue (18446744073709551615), so
        /// the byte product cannot wrap for any count up to it.
        /// </summary>
        internal static unsafe ulong GetChildInfoBufferMaxSize(std.ChildInfoBuffer* self)
        {
            return 384307168202282325UL;
        }
        
        internal static unsafe ulong GetChildInfoAllocatorMaxSize(std.ChildInfoAllocator* allocator)
        {
            return 384307168202282325UL;
        }
        
        /// <summary>
        /// Turns an element count into a block of 48-byte child display values. The size decides
        /// both a null result and which of two allocation routines is used.
        /// </summary>
        internal static unsafe CombinedDisplayChildDisplayValue* AllocateChildDisplayValues(std.ChildInfoAllocator* self, ulong _Count)
        {
            // Counts above the cap go to lwe before any byte arithmetic; the cap keeps the
            // multiplication below within ulong range.
            if ((_Count > 384307168202282325UL))
            {
                NativeModule.lwe();
            }
            ulong _Bytes;
            // Example: 100 values become 4800 bytes, which takes the lwf branch; 50 values become
            // 2400 bytes, which takes the @new branch.
            _Bytes = (_Count * 48UL);
            void* _Result;
            // A zero count gives zero bytes and a null pointer without calling either allocator,
            // so callers must accept null for an empty request.
            if ((_Bytes == 0UL))
            {
                _Result = null;
            }
            else
            {
                // The split is exactly at 4096: 85 values (4080 bytes) go through @new, and 86
                // values (4128 bytes) go through lwf.
                if ((_Bytes >= 4096UL))
                {
                    _Result = NativeModule.lwf(_Bytes);
                }
                else
                {
                    _Result = @new(_Bytes);
                }
            }
            return ((CombinedDisplayChildDisplayValue*)(_Result));
        }
        
        internal static unsafe void OrphanSelectionDataRange(std.SelectionBuffer* self, DisplayInputSelectionData* first, DisplayInputSelectionData* last)
        {
        }
        
        internal static unsafe ulong GetSelectionBufferMaxSize(std.SelectionBuffer* self)
        {
            // The count cap for 24-byte elements: 768614336404564650 × 24 = 18446744073709551600,
            // which is within ulong.MaxValue, so the byte count in AllocateSelectionData cannot
            // wrap.
            return 768614336404564650UL;
        }
        
        internal static unsafe ulong GetSelectionAllocatorMaxSize(std.SelectionAllocator* allocator)
        {
            return 768614336404564650UL;
        }
        
        /// <summary>
        /// Same allocation path as the other Allocate helpers, but with 24-byte selection entries.
        /// </summary>
        internal static unsafe DisplayInputSelectionData* AllocateSelectionData(std.SelectionAllocator* self, ulong _Count)
        {
            if ((_Count > 768614336404564650UL))
            {
                NativeModule.lwe();
            }
            ulong _Bytes;
            // Example: 170 entries are 4080 bytes and go through @new, while 171 entries are 4104
            // bytes and go through lwf.
            _Bytes = (_Count * 24UL);
            void* _Result;
            if ((_Bytes == 0UL))
            {
                // An empty request yields null, not a zero-length block.
                _Result = null;
            }
            else
            {
                if ((_Bytes >= 4096UL))
                {
                    _Result = NativeModule.lwf(_Bytes);
                }
                else
                {
                    _Result = @new(_Bytes);
                }
            }
            return ((DisplayInputSelectionData*)(_Result));
        }
        
        internal static unsafe ulong GetChildInfoSourceMaxSize(std.ChildInfoSource* self)
        {
            // The count cap for 72-byte elements: 256204778801521550 × 72 = 18446744073709551600,
            // which is still within ulong range.
            return 256204778801521550UL;
        }
        
        internal static unsafe ulong GetChildInfoAllocatorBaseMaxSize(std.ChildInfoAllocatorBase* allocator)
        {
            return 256204778801521550UL;
        }
        
        /// <summary>
        /// Allocates 72-byte child info entries, checking the count against
        /// GetChildInfoAllocatorBaseMaxSize's value before scaling.
        /// </summary>
        internal static unsafe _ctl_combined_display_child_info_t* AllocateChildInfo(std.ChildInfoAllocatorBase* self, ulong _Count)
        {
            if ((_Count > 256204778801521550UL))
            {
                NativeModule.lwe();
            }
            ulong _Bytes;
            // Example: 56 entries are 4032 bytes and go through @new; 57 entries are 4104 bytes
            // and go through lwf.
            _Bytes = (_Count * 72UL);
            void* _Result;
            if ((_Bytes == 0UL))
            {
                _Result = null;
            }
            else
            {
                // The 4096-byte threshold is shared by all four Allocate helpers, so which branch
                // a request takes depends only on its byte total, not on the element type.
                if ((_Bytes >= 4096UL))
                {
                    _Result = NativeModule.lwf(_Bytes);
                }
                else
                {
                    _Result = @new(_Bytes);
                }
            }
            return ((_ctl_combined_display_child_info_t*)(_Result));
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* ForwardChildInfoFirst(_ctl_combined_display_child_info_t* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe void VerifyChildInfoOffset(_ctl_combined_display_child_info_t** _Val, long* _Off)
        {
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* ForwardChildDisplayValueFirst(CombinedDisplayChildDisplayValue* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* ForwardChildDisplayValueLast(CombinedDisplayChildDisplayValue* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe void VerifyChildDisplayValueOffset(CombinedDisplayChildDisplayValue** _Val, long* _Off)
        {
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue* RewrapChildDisplayValue(CombinedDisplayChildDisplayValue* _Val)
        {
            return _Val;
        }
        
        internal static unsafe DisplayInputSelectionData* RewrapSelectionData(DisplayInputSelectionData* _Val)
        {
            return _Val;
        }
        
        internal static unsafe DisplayInputSelectionData* ForwardSelectionDataFirst(DisplayInputSelectionData* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe DisplayInputSelectionData* ForwardSelectionDataLast(DisplayInputSelectionData* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* ForwardChildInfoLast(_ctl_combined_display_child_info_t* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* RewrapChildInfo(_ctl_combined_display_child_info_t* _Val)
        {
            return _Val;
        }
        
        /// <summary>
        /// Uses the same cap check and 48-byte scaling as AllocateChildDisplayValues without
        /// allocating. For example, a count of 3 returns 144.
        /// </summary>
        internal static ulong GetChildDisplayValueByteCount(ulong _Count)
        {
            if ((_Count > 384307168202282325UL))
            {
                NativeModule.lwe();
            }
            return (_Count * 48UL);
        }
        
        internal static unsafe CombinedDisplayChildDisplayValue** PassChildDisplayValueIterator(CombinedDisplayChildDisplayValue** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe DisplayInputSelectionData* PassSelectionData(DisplayInputSelectionData* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe void VerifySelectionDataOffset(DisplayInputSelectionData** _Val, long* _Off)
        {
        }
        
        internal static unsafe _ctl_combined_display_child_info_t* PassChildInfo(_ctl_combined_display_child_info_t* _Arg)
        {
            return _Arg;
        }
        
        /// <summary>
        /// Placement form: size and placement are ignored, nothing is allocated, and the caller's
        /// _Where pointer is returned to be constructed into.
        /// </summary>
        internal static unsafe void* PlaceAt(ulong size, void* _Where, __clr_placement_new_t placement)
        {
            return _Where;
        }
        
        /// <summary>
        /// A match iterator holds one GhostMonitorMatch pointer in its first field; unwrap, peek,
        /// dereference and target all read that field.
        /// </summary>
        internal static unsafe GhostMonitorMatch* UnwrapMatchIterator(std.MatchIterator* _It)
        {
            return *((GhostMonitorMatch**)(_It));
        }
        
        internal static unsafe GhostMonitorMatch* PeekMatchIterator(std.MatchIterator* _It)
        {
            return *((GhostMonitorMatch**)(_It));
        }
        
        internal static unsafe GhostMonitorMatch* DereferenceMatchIterator(std.MatchIterator* self)
        {
            return *((GhostMonitorMatch**)(self));
        }
        
        /// <summary>
        /// Compares the stored element pointers, so two iterators are equal only when they refer to
        /// the same address. Element contents are never compared.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static unsafe bool MatchIteratorsEqual(std.MatchIterator* self, std.MatchIterator* _Right)
        {
            return (*((GhostMonitorMatch**)(self)) == *((GhostMonitorMatch**)(_Right)));
        }
        
        internal static unsafe GhostMonitorMatch* GetMatchIteratorTarget(std.MatchIterator* self)
        {
            return *((GhostMonitorMatch**)(self));
        }
        
        /// <summary>
        /// Reads the buffer's first field as the pointer to its first match; GetMatchBufferFirst
        /// below reads the same field.
        /// </summary>
        internal static unsafe GhostMonitorMatch* GetMatchBufferData(std.MatchBuffer* self)
        {
            return *((GhostMonitorMatch**)(self));
        }
        
        internal static unsafe GhostMonitorMatch* GetMatchBufferFirst(std.MatchBuffer* self)
        {
            return *((GhostMonitorMatch**)(self));
        }
        
        /// <summary>
        /// Copies the buffer's element pointer into the caller's iterator and returns that
        /// iterator. The iterator must point at writable storage, because it is filled in here.
        /// </summary>
        internal static unsafe std.MatchIterator* GetMatchBufferBegin(std.MatchBuffer* self, std.MatchIterator* iterator)
        {
            *((GhostMonitorMatch**)(iterator)) = *((GhostMonitorMatch**)(self));
            return iterator;
        }
        
        /// <summary>
        /// Adding a match is left entirely to okn; clearing is likewise delegated to okw below.
        /// </summary>
        internal static unsafe void PushMatch(std.MatchBuffer* self, GhostMonitorMatch* _Val)
        {
            NativeModule.okn(self, _Val);
        }
        
        internal static unsafe void ClearMatches(std.MatchBuffer* self)
        {
            NativeModule.okw(self);
        }
        
        /// <summary>
        /// Reads the data pointer stored at the start of the buffer and adds _Pos bytes. The caller
        /// must keep _Pos within the buffer; for example, position 4 on data at address D yields D
        /// + 4.
        /// </summary>
        internal static unsafe byte* GetByteAt(std.ByteBuffer* self, ulong _Pos)
        {
            return (*((byte**)(self)) + _Pos);
        }
        
        /// <summary>
        /// Calls __std_find_end_2 with the searched range and the pattern length in characters, and
        /// casts its untyped result back to char*.
        /// </summary>
        internal static unsafe char* FindLastSubstring(char* _First1, char* _Last1, char* _First2, ulong _Count2)
        {
            return ((char*)(NativeModule.__std_find_end_2(_First1, _Last1, _First2, _Count2)));
        }
        
        internal static unsafe void VerifyMatchRange(std.MatchIterator* _First, std.MatchIterator* _Last)
        {
        }
        
        internal static unsafe GhostMonitorMatch* UnfancyMatch(GhostMonitorMatch* _Ptr)
        {
            return _Ptr;
        }
        
        /// <summary>
        /// Repositions the iterator by copying the raw element pointer from _UIt into the
        /// iterator's field.
        /// </summary>
        internal static unsafe void SeekMatchIterator(std.MatchIterator* _It, GhostMonitorMatch** _UIt)
        {
            *((GhostMonitorMatch**)(_It)) = *((GhostMonitorMatch**)(_UIt));
        }
        
        internal static unsafe std.MatchHandle* ForwardMatchHandle(std.MatchHandle* _Val)
        {
            return _Val;
        }
        
        internal static unsafe GhostMonitorMatch* ForwardMatch(GhostMonitorMatch* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe std.MatchAllocator* ForwardMatchAllocator(std.MatchAllocator* _Arg)
        {
            return _Arg;
        }
        
        /// <summary>
        /// Same pointer exchange as the other Exchange helpers: the old match pointer is returned,
        /// and the value read through _New_val is stored.
        /// </summary>
        internal static unsafe GhostMonitorMatch* ExchangeMatch(GhostMonitorMatch** _Val, void** _New_val)
        {
            void* _Result;
            _Result = *((void**)(_Val));
            *((void**)(_Val)) = *((void**)(_New_val));
            return (GhostMonitorMatch*)_Result;
        }
        
        internal static unsafe void CopyMatchIterator(std.MatchIterator* self, std.MatchIterator* _Right)
        {
        }
        
        /// <summary>
        /// Sets the iterator's single field to _Parg and ignores _Pvector, so the iterator depends
        /// only on the element address given.
        /// </summary>
        internal static unsafe std.MatchIterator* InitMatchIterator(std.MatchIterator* self, GhostMonitorMatch* _Parg, std._Container_base0* _Pvector)
        {
            *((GhostMonitorMatch**)(self)) = _Parg;
            return self;
        }
        
        internal static unsafe std.MatchAllocator* GetMatchBufferAllocator(std.MatchBuffer* self)
        {
            return ((std.MatchAllocator*)(self));
        }
        
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool CharsEqual([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U2)] char _Left, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U2)] char _Right)
        {
            return (_Left == _Right);
        }
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        internal static unsafe std.MatchAllocator* CopyMatchAllocator(std.MatchAllocator* self, std.MatchAllocator* other)
        {
            return self;
        }
        
        internal static unsafe GhostMonitorMatch** MoveMatchPointer(GhostMonitorMatch** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe GhostMonitorMatch* MoveMatch(GhostMonitorMatch* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe GhostMonitorMatch* AllocateMatchesAtLeast(std.MatchAllocator* _Al, ulong* _Count)
        {
            return AllocateMatches(_Al, ((ulong)(*_Count)));
        }
        
        internal static unsafe std.MatchAllocator* MoveMatchAllocator(std.MatchAllocator* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe GhostMonitorMatch** PassMatchPointer(GhostMonitorMatch** _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe std.MatchAllocator* GetMatchSourceAllocator(std.MatchSource* self)
        {
            return ((std.MatchAllocator*)(self));
        }
        
        internal static unsafe void SetMatchIterator(std.MatchIterator* self, GhostMonitorMatch* _It)
        {
            *((GhostMonitorMatch**)(self)) = _It;
        }
        
        /// <summary>
        /// Releases _Count × 48 bytes, the same element size AllocateMatches uses, so the count
        /// must match the original allocation.
        /// </summary>
        internal static unsafe void DeallocateMatches(std.MatchAllocator* self, GhostMonitorMatch* _Ptr, ulong _Count)
        {
            NativeModule.lux(_Ptr, (_Count * 48UL));
        }
        
        internal static unsafe std.MatchAllocator* InitMatchAllocator(std.MatchAllocator* self)
        {
            return self;
        }
        
        internal static unsafe GhostMonitorMatch* ToAddressMatch(GhostMonitorMatch* _Ptr)
        {
            return _Ptr;
        }
        
        internal static unsafe GhostMonitorMatch* PeekMatchPointer(GhostMonitorMatch** _It)
        {
            return *((GhostMonitorMatch**)(_It));
        }
        
        internal static unsafe GhostMonitorMatch* UnwrapMatch(GhostMonitorMatch* _Ptr)
        {
            return _Ptr;
        }
        
        internal static unsafe void OrphanMatchRange(std.MatchBuffer* self, GhostMonitorMatch* first, GhostMonitorMatch* last)
        {
        }
        
        internal static unsafe ulong GetMatchBufferMaxSize(std.MatchBuffer* self)
        {
            // The match cap equals the child display value cap because both element types are 48
            // bytes; multiplying it by 48 still fits in a ulong.
            return 384307168202282325UL;
        }
        
        internal static unsafe std.MatchAllocator* GetMatchBufferAllocatorConst(std.MatchBuffer* self)
        {
            return ((std.MatchAllocator*)(self));
        }
        
        internal static unsafe std.MatchAllocator* GetMatchSourceAllocatorConst(std.MatchSource* self)
        {
            return ((std.MatchAllocator*)(self));
        }
        
        internal static unsafe ulong GetMatchAllocatorMaxSize(std.MatchAllocator* allocator)
        {
            return 384307168202282325UL;
        }
        
        internal static unsafe GhostMonitorMatch* AllocateMatches(std.MatchAllocator* self, ulong _Count)
        {
            if ((_Count > 384307168202282325UL))
            {
                NativeModule.lwe();
            }
            ulong _Bytes;
            // Example: 80 matches are 3840 bytes and go through @new; 86 matches are 4128 bytes
            // and go through lwf.
            _Bytes = (_Count * 48UL);
            void* _Result;
            if ((_Bytes == 0UL))
            {
                // With a zero count no allocator is called, and the null result must not be passed
                // on as a real block.
                _Result = null;
            }
            else
            {
                if ((_Bytes >= 4096UL))
                {
                    _Result = NativeModule.lwf(_Bytes);
                }
                else
                {
                    _Result = @new(_Bytes);
                }
            }
            return ((GhostMonitorMatch*)(_Result));
        }
        
        internal static unsafe GhostMonitorMatch* RewrapMatch(GhostMonitorMatch* _Val)
        {
            return _Val;
        }
        
        /// <summary>
        /// Copies _Count UTF-16 code units from _First2 to _First1 and returns the destination.
        /// Because memmove is used, the two ranges may overlap.
        /// </summary>
        internal static unsafe char* MoveChars(char* _First1, char* _First2, ulong _Count)
        {
            // Each char is 2 bytes, so the length is doubled: 5 chars move 10 bytes.
            NativeModule.memmove(_First1, _First2, (_Count * 2));
            return _First1;
        }
        
        /// <summary>
        /// Same copy as MoveChars, with the returned destination pointer discarded.
        /// </summary>
        internal static unsafe void TransferChars(char* _First1, char* _First2, ulong _Count)
        {
            NativeModule.MoveChars(_First1, _First2, _Count);
        }
        
        internal static unsafe std.NativeCppBlock* ForwardNativeBlock(std.NativeCppBlock* _Arg)
        {
            return _Arg;
        }
        
        /// <summary>
        /// Passes the two buffers and the element count to __std_mismatch_2 and returns its ulong
        /// result unchanged.
        /// </summary>
        internal static unsafe ulong FindCharMismatch(void* _First1, void* _First2, ulong _Count)
        {
            return NativeModule.__std_mismatch_2(_First1, _First2, _Count);
        }
        
        /// <summary>
        /// Compares two character ranges by length first and then by content. Example: sizes 3 and
        /// 4 give false at once; sizes 0 and 0 give true without touching either pointer.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static unsafe bool CharRangesEqual(char* _Left, ulong _Left_size, char* _Right, ulong _Right_size)
        {
            if ((_Left_size != _Right_size))
            {
                return false;
            }
            // With equal sizes of zero the pointers are never read, so null pointers are accepted
            // for empty ranges.
            if ((_Left_size == 0))
            {
                return true;
            }
            // For equal non-zero sizes the ranges count as equal only when onb, given the length
            // in characters, returns 0.
            return (NativeModule.onb(_Left, _Right, _Left_size) == 0);
        }
        
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static unsafe bool NativeBlocksEqual(std.NativeCppBlock* _Left, std.NativeCppBlock* _Right)
        {
            // The whole comparison is delegated to ond, and its result is returned directly.
            return NativeModule.ond(_Left, _Right);
        }
        
        internal static unsafe std.AllocatorPointer* ForwardAllocatorPointer(std.AllocatorPointer* _Arg)
        {
            return _Arg;
        }
        
        internal static unsafe void VerifyCharRange(char** _First, char** _Last)
        {
        }
        
        internal static unsafe char* UnwrapCharIterator(char** _It)
        {
            return *((char**)(_It));
        }
        
        /// <summary>
        /// Returns the UTF-16 code unit as a number; for example, 'A' gives 65.
        /// </summary>
        internal static ushort ToCharCode([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U2)] char _Val)
        {
            return ((ushort)(_Val));
        }
        
        /// <summary>
        /// Searches [_First, _Last) for _Val through __std_find_trivial_2 and casts the untyped
        /// result back to char*.
        /// </summary>
        internal static unsafe char* FindChar(char* _First, char* _Last, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U2)] char _Val)
        {
            return ((char*)(NativeModule.__std_find_trivial_2(_First, _Last, _Val)));
        }
        
        internal static unsafe std.AllocatorPointer* RebindAllocatorPointer(std.AllocatorPointer* self, std.AllocatorPointer* _Al)
        {
            return self;
        }
        
        /// <summary>
        /// Returns false unconditionally, so any caller that branches on it always takes the path
        /// for code running at run time.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool IsConstantEvaluated()
        {
            return false;
        }
        
        internal static unsafe std.NativeCppBlock* MoveNativeBlock(std.NativeCppBlock* _Val)
        {
            return _Val;
        }
        
        internal static unsafe void PropagateAllocatorPointer(std.AllocatorPointer* _Left, std.AllocatorPointer* _Right)
        {
        }
    }
}
