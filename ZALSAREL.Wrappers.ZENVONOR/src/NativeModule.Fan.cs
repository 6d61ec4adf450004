/*
 * Static helpers for NativeModule that connect managed code with native fan-control data. They
 * copy, move, exchange and release raw pointers stored in the first pointer-sized word of holder
 * and proxy blobs, reinterpreting those blobs by casts. They allocate and size arrays of fan
 * handle pointers at 8 bytes each, up to a fixed count limit. Ownership moves either by reading a
 * pointer and zeroing its source (move-assign and release) or by swapping in a new value
 * (exchange). The logging helpers build name/value fields, and the result checks log the result
 * and handle in hex before throwing ZenvonorException for results above 0xFFFF.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONOR;
using ZALSAREL.Wrappers;
using Std.Native;
internal partial class NativeModule
{
        /// <summary>
        /// Copies the pointer-sized word stored at a into _Location, treating both as raw nint
        /// values. It then returns _Location, so the copy can be used as an expression.
        /// </summary>
        internal static unsafe sbyte** CopyPointerValue(sbyte** _Location, sbyte** a)
        {
            *(nint*)_Location = *(nint*)a;
            return _Location;
        }
    
        /// <summary>
        /// Ignores _Size and returns _Where unchanged. No memory is allocated or cleared here, so
        /// the caller must supply storage that is already large enough.
        /// </summary>
        internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
        {
            return _Where;
        }
    
        /// <summary>
        /// Returns _Val unchanged; nothing it points to is read.
        /// </summary>
        internal static unsafe sbyte** ReturnPointer(sbyte** _Val)
        {
            return _Val;
        }
    
        internal static unsafe sbyte** ReturnPointerArg(sbyte** _Arg)
        {
            return _Arg;
        }
    
        /// <summary>
        /// Copies one pointer-sized word from a into _Obj, as CopyPointerValue does, but returns
        /// nothing. Callers that need the destination must keep their own pointer to it.
        /// </summary>
        internal static unsafe void AssignPointerValue(sbyte** _Obj, sbyte** a)
        {
            *(nint*)_Obj = (nint)(*(nint*)a);
        }
    
        /// <summary>
        /// Always returns false. The U1 attribute makes the result marshal as a single byte when it
        /// crosses interop.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool AlwaysFalse()
        {
            return false;
        }
    
    
        /// <summary>
        /// Copies exactly one byte from _Right into _Left. Both pointers are dereferenced without a
        /// null check, so both must be valid.
        /// </summary>
        internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right)
        {
            *_Left = *_Right;
        }
    
        internal static unsafe sbyte* ReturnBytePointer(sbyte* _Ptr)
        {
            return _Ptr;
        }
    
        /// <summary>
        /// Has an empty body, so the proxy at a is left as it was.
        /// </summary>
        internal static unsafe void ReleaseProxyPointer(Std.Native._Fake_proxy_ptr_impl* a)
        {
        }
    
        internal static ulong ReturnLength(ulong _Len)
        {
            return _Len;
        }
    
    
    /// <summary>
    /// Converts the native text only when a logger exists, so a null logger skips the work
    /// entirely. new string(sbyte*) reads up to the first zero byte, so message must be
    /// null-terminated. The text is logged at Debug level with no structured fields.
    /// </summary>
    internal static unsafe void LogNativeMessage(ILogger? logger, sbyte* message)
    {
        if (logger != null)
        {
            var stringMessage = new string(message);
            logger.Log(LogLevel.Debug, stringMessage, null, null);
        }
    }
    
    /// <summary>
    /// When condition is false, it first logs the native message through LogNativeMessage and then
    /// throws WrapperException with the same pointer. The text is therefore recorded even if a
    /// caller catches the exception. A true condition returns without reading message.
    /// </summary>
    internal static unsafe void ThrowIfFalseWithLog([MarshalAs(UnmanagedType.U1)] bool condition, sbyte* message, ILogger? logger)
    {
        if (!(condition))
        {
            LogNativeMessage(logger, message);
            throw new WrapperException(message);
        }
    }

    
    /// <summary>
    /// Managed-string counterpart of ThrowIfFalseWithLog. Nothing is logged, and a false condition
    /// raises ZenvonorException tagged with the invalid-argument result code.
    /// </summary>
    internal static  void ThrowIfFalse([MarshalAs(UnmanagedType.U1)] bool condition, string message)
    {
        if (!(condition))
        {
            throw new ZenvonorException(_ctl_result_t.CTL_RESULT_ERROR_INVALID_ARGUMENT, message);
        }
    }

    
        /// <summary>
        /// Builds a name/value pair for the structured logging helpers; the int is boxed into the
        /// object slot.
        /// </summary>
        internal static System.ValueTuple<string, object> MakeIntField(string name, int value)
        {
            var tuple = new System.ValueTuple<string, object>(name, value);
            return tuple;
        }
    
        /// <summary>
        /// Stores the enum's int value rather than the enum itself, so loggers receive a plain
        /// number. For example, a mode whose underlying value is 1 is logged as 1.
        /// </summary>
        internal static System.ValueTuple<string, object> MakeFanSpeedModeField(string name, _ctl_fan_speed_mode_t value)
        {
            var tuple = new System.ValueTuple<string, object>(name, (int)value);
            return tuple;
        }
    
        /// <summary>
        /// Applies the same int conversion as MakeFanSpeedModeField to the speed-units enum.
        /// </summary>
        internal static System.ValueTuple<string, object> MakeFanSpeedUnitsField(string name, _ctl_fan_speed_units_t value)
        {
            var tuple = new System.ValueTuple<string, object>(name, (int)value);
            return tuple;
        }
    
        /// <summary>
        /// Wraps the single field in a one-element array and logs it at Trace level.
        /// </summary>
        internal static  void LogInfoWithField(ILogger logger, string message, System.ValueTuple<string, object> parameter)
        {
            var parameters = new System.ValueTuple<string, object>[] { parameter };
            logger.Log(LogLevel.Trace, message, parameters);
        }

        /// <summary>
        /// Packs exactly four fields into an array and logs them at Trace level. The logger
        /// receives them in argument order.
        /// </summary>
        internal static  void LogInfoWithFourFields(ILogger logger, string message, System.ValueTuple<string, object> parameter1, System.ValueTuple<string, object> parameter2, System.ValueTuple<string, object> parameter3, System.ValueTuple<string, object> parameter4)
        {
            var parameters = new System.ValueTuple<string, object>[] { parameter1, parameter2, parameter3, parameter4 };
            logger.Log(LogLevel.Trace, message, parameters);
        }
    
    
    
    /// <summary>
    /// Reads the first pointer-sized word stored at a and returns it as a fan handle pointer.
    /// </summary>
    internal static unsafe _ctl_fan_handle_t** GetFanHandleBegin(Std.Native.na* a)
    {
        return (*(_ctl_fan_handle_t***)a);
    }
    
    /// <summary>
    /// Reads the second pointer-sized word, one nint past a, which is byte offset 8 in a 64-bit
    /// process. Together with GetFanHandleBegin, the two reads return the first and second stored
    /// words.
    /// </summary>
    internal static unsafe _ctl_fan_handle_t** GetFanHandleEnd(Std.Native.na* a)
    {
        return (*((_ctl_fan_handle_t***)a + 1));
    }
    
    internal static unsafe Std.Native.na* ReturnVectorProxy(Std.Native.na* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reinterprets the pointer as nb* without touching memory.
    /// </summary>
    internal static unsafe Std.Native.nb* ReturnIteratorProxy(Std.Native.nb* a)
    {
        return ((Std.Native.nb*)(a));
    }
    
    /// <summary>
    /// Always logs first and then decides whether to throw. Result and handle are formatted as
    /// uppercase hex and passed to LogWithThreeFields in the order result, handle, then the
    /// caller's field. The result is compared as unsigned, so any value up to 0xFFFF only logs.
    /// Larger values, including negative ints such as -1 (0xFFFFFFFF), log an error when a logger
    /// exists and then throw ZenvonorException.
    /// </summary>
    internal static  void LogAndThrowOnResult(ILogger logger, _ctl_result_t result, nint handle, string message, System.ValueTuple<string, object> parameter)
    {
        // The handle is widened to long before hex formatting; a handle of 0x1F40 is logged as the
        // string 1F40.
        var tuple2 = new System.ValueTuple<string, object>("handle", string.Format("{0:X}", (long)handle));
        // The cast goes through int first, so a result of -1 becomes the long -1 and formats as
        // FFFFFFFFFFFFFFFF. A result of 0x40000001 formats as 40000001.
        var tuple = new System.ValueTuple<string, object>("result", string.Format("{0:X}", (long)(int)result));
        LogWithThreeFields(logger, message, tuple, tuple2, parameter);

        // Worked cases: 0 and 0xFFFF pass without throwing, while 0x10000 throws.
        if ((uint)result > 0xFFFF)
        {
            if (logger != null)
                LogError(logger, ZenvonorException.createMessage(result, message));
            throw new ZenvonorException(result, message);
        }
    }

    /// <summary>
    /// Follows the same log-then-check flow as LogAndThrowOnResult, with five caller fields. The
    /// local names are swapped here, but tuple2 holds the result and is passed first. The logged
    /// order is therefore still result, handle, then the five fields, all sent to
    /// LogInfoWithSevenFields.
    /// </summary>
    internal static  void LogAndThrowOnResultFiveFields(ILogger logger, _ctl_result_t result, nint handle, string message, System.ValueTuple<string, object> parameter1, System.ValueTuple<string, object> parameter2, System.ValueTuple<string, object> parameter3, System.ValueTuple<string, object> parameter4, System.ValueTuple<string, object> parameter5)
    {
        var tuple = new System.ValueTuple<string, object>("handle", string.Format("{0:X}", (long)handle));
        var tuple2 = new System.ValueTuple<string, object>("result", string.Format("{0:X}", (long)(int)result));
        LogInfoWithSevenFields(logger, message, tuple2, tuple, parameter1, parameter2, parameter3, parameter4, parameter5);

        if ((uint)result > 0xFFFF)
        {
            if (logger != null)
                LogError(logger, ZenvonorException.createMessage(result, message));
            throw new ZenvonorException(result, message);
        }
    }

    /// <summary>
    /// Variant with no caller fields. Only result and handle are logged, through
    /// LogInfoWithTwoFields, before the same 0xFFFF threshold decides whether to throw.
    /// </summary>
    internal static  void LogAndThrowOnResultPlain(ILogger logger, _ctl_result_t result, nint handle, string message)
    {
        var tuple2 = new System.ValueTuple<string, object>("handle", string.Format("{0:X}", (long)handle));
        var tuple = new System.ValueTuple<string, object>("result", string.Format("{0:X}", (long)(int)result));
        LogInfoWithTwoFields(logger, message, tuple, tuple2);

        if ((uint)result > 0xFFFF)
        {
            if (logger != null)
                LogError(logger, ZenvonorException.createMessage(result, message));
            throw new ZenvonorException(result, message);
        }
    }

        internal static unsafe _ctl_fan_handle_t** ReturnFanHandlePointer(_ctl_fan_handle_t** _Ptr)
        {
            return _Ptr;
        }
    
        /// <summary>
        /// Has an empty body; both iterator proxies are left as they are.
        /// </summary>
        internal static unsafe void NoOpIteratorSwap(Std.Native.nb* _Left, Std.Native.nb* _Right)
        {
        }
    
        internal static unsafe Std.Native.nb* ReturnIteratorArg(Std.Native.nb* _Arg)
        {
            return _Arg;
        }
    
        /// <summary>
        /// Reads the old pointer before overwriting the slot with the value at _New_val, then
        /// returns the old pointer. The caller receives whatever was stored and becomes responsible
        /// for it.
        /// </summary>
        internal static unsafe _ctl_fan_handle_t** ExchangeFanHandlePointer(_ctl_fan_handle_t*** _Val, void** _New_val)
        {
            nint _Result = *(nint*)_Val;
            *(nint*)_Val = *(nint*)_New_val;
            return (_ctl_fan_handle_t**)_Result;
        }
    
        internal static unsafe Std.Native.nb* CastToIterator(Std.Native.na* a)
        {
            return ((Std.Native.nb*)(a));
        }
    
        /// <summary>
        /// Returns a; the second iterator has no effect on the result.
        /// </summary>
        internal static unsafe Std.Native.nb* ReturnFirstIterator(Std.Native.nb* a, Std.Native.nb* A_0)
        {
            return a;
        }
    
        /// <summary>
        /// Moves the nt pointer from _Right into a. The pointer is read first, _Right's first word
        /// is zeroed, and only then is the pointer written into a. Because the read comes before
        /// the clear and the write comes after it, passing the same address for a and _Right keeps
        /// the pointer. Whatever a held before is overwritten and not returned.
        /// </summary>
        internal static unsafe Std.Native.SizedBlob73* MoveAssignPointerHolder(Std.Native.SizedBlob73* a, Std.Native.SizedBlob101* _Right)
        {
            nt* _Right_ptr = (*(nt**)(_Right));
            *(nint*)(_Right) = default;
            *(nint*)a = ((nint)(_Right_ptr));
            return a;
        }
    
        /// <summary>
        /// Applies the same move pattern to the ns pointer: the source is zeroed and the
        /// destination receives the pointer.
        /// </summary>
        internal static unsafe Std.Native.SizedBlob73* MoveAssignSecondHolder(Std.Native.SizedBlob73* a, Std.Native.SizedBlob100* _Right)
        {
            ns* _Right_ptr = (*(ns**)(_Right));
            *(nint*)(_Right) = default;
            *(nint*)a = ((nint)(_Right_ptr));
            return a;
        }
    
        /// <summary>
        /// Applies the same move pattern to the nr pointer. Each of the seven move-assign helpers
        /// returns a as the same SizedBlob73 destination type, whatever the source blob type.
        /// </summary>
        internal static unsafe Std.Native.SizedBlob73* MoveAssignThirdHolder(Std.Native.SizedBlob73* a, Std.Native.SizedBlob121* _Right)
        {
            nr* _Right_ptr = (*(nr**)(_Right));
            *(nint*)(_Right) = default;
            *(nint*)a = ((nint)(_Right_ptr));
            return a;
        }
    
        /// <summary>
        /// Collects seven fields in call order and logs them at Trace level.
        /// LogAndThrowOnResultFiveFields uses it to log result, handle and five more fields in one
        /// entry.
        /// </summary>
        internal static  void LogInfoWithSevenFields(ILogger logger, string message, System.ValueTuple<string, object> parameter1, System.ValueTuple<string, object> parameter2, System.ValueTuple<string, object> parameter3, System.ValueTuple<string, object> parameter4, System.ValueTuple<string, object> parameter5, System.ValueTuple<string, object> parameter6, System.ValueTuple<string, object> parameter7)
        {
            var parameters = new System.ValueTuple<string, object>[] { parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7 };
            logger.Log(LogLevel.Trace, message, parameters);
        }

        /// <summary>
        /// Applies the same move pattern to the nq pointer, clearing the source before the
        /// destination is written.
        /// </summary>
        internal static unsafe Std.Native.SizedBlob73* MoveAssignFourthHolder(Std.Native.SizedBlob73* a, Std.Native.SizedBlob120* _Right)
        {
            nq* _Right_ptr = (*(nq**)(_Right));
            *(nint*)(_Right) = default;
            *(nint*)a = ((nint)(_Right_ptr));
            return a;
        }
    
        internal static unsafe Std.Native.SizedBlob73* MoveAssignFifthHolder(Std.Native.SizedBlob73* a, Std.Native.SizedBlob123* _Right)
        {
            np* _Right_ptr = (*(np**)(_Right));
            *(nint*)(_Right) = default;
            *(nint*)a = ((nint)(_Right_ptr));
            return a;
        }
    
        internal static unsafe Std.Native.SizedBlob73* MoveAssignSixthHolder(Std.Native.SizedBlob73* a, Std.Native.SizedBlob119* _Right)
        {
            no* _Right_ptr = (*(no**)(_Right));
            *(nint*)(_Right) = default;
            *(nint*)a = ((nint)(_Right_ptr));
            return a;
        }
    
        internal static unsafe Std.Native.SizedBlob73* MoveAssignSeventhHolder(Std.Native.SizedBlob73* a, Std.Native.SizedBlob122* _Right)
        {
            nn* _Right_ptr = (*(nn**)(_Right));
            *(nint*)(_Right) = default;
            *(nint*)a = ((nint)(_Right_ptr));
            return a;
        }
    
        internal static unsafe Std.Native.nb* ReturnIteratorArgCopy(Std.Native.nb* _Arg)
        {
            return _Arg;
        }
    
        internal static unsafe _ctl_fan_handle_t*** ReturnFanHandleRef(_ctl_fan_handle_t*** _Arg)
        {
            return _Arg;
        }
    
        internal static unsafe Std.Native.nb* ReturnIteratorRef(Std.Native.nb* _Arg)
        {
            return _Arg;
        }
    
    
    
    
    
    
    
            /// <summary>
            /// Has an empty body, so neither the handle range nor _Al is read or changed. The
            /// buffer itself is passed to lux by DeallocateFanHandleBuffer.
            /// </summary>
            internal static unsafe void DeallocateFanHandles(_ctl_fan_handle_t** _First, _ctl_fan_handle_t** _Last, Std.Native.nb* _Al)
            {
            }
        
    
            internal static unsafe Std.Native.nb* CastToBufferProxy(Std.Native.nc* a)
            {
                return ((Std.Native.nb*)(a));
            }
        
            /// <summary>
            /// Computes the byte size the same way AllocateFanHandleBuffer does, count × 8, and
            /// passes the pointer and that size to lux. Passing the same count that was allocated
            /// gives the same size; for example, 3 handles give 24 bytes.
            /// </summary>
            internal static unsafe void DeallocateFanHandleBuffer(Std.Native.nb* a, _ctl_fan_handle_t** _Ptr, ulong _Count)
            {
                lux((void*)_Ptr, (_Count * ((nuint)(0x00000008))));
            }
        
        
        
            /// <summary>
            /// Stores _Ptr into the first word of a and returns a. Any pointer already there is
            /// overwritten and not returned, unlike ExchangeFirstHolder.
            /// </summary>
            internal static unsafe Std.Native.SizedBlob101* SetHolderPointer(Std.Native.SizedBlob101* a, nt* _Ptr)
            {
                *(nint*)a = ((nint)(_Ptr));
                return a;
            }
        
            internal static unsafe Std.Native.nv* ReturnValueProxy(Std.Native.nv* _Arg)
            {
                return _Arg;
            }
        
            /// <summary>
            /// Copies the nt pointer held at b into a's first word and leaves b unchanged, so both
            /// hold the same pointer afterwards. Unlike the move-assign helpers, nothing is zeroed.
            /// </summary>
            internal static unsafe Std.Native.CompressedPair* ConstructHolderFromPointer(Std.Native.CompressedPair* a, Std.Native._One_then_variadic_args_t __unnamed000, Std.Native.nv* _Val1, nt** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe _ctl_fan_handle_t*** ReturnFanHandleRefCopy(_ctl_fan_handle_t*** _Arg)
            {
                return _Arg;
            }
        
        
        
            /// <summary>
            /// Performs the same overwrite-and-return store as SetHolderPointer, for the ns
            /// pointer.
            /// </summary>
            internal static unsafe Std.Native.SizedBlob100* SetSecondHolderPointer(Std.Native.SizedBlob100* a, ns* _Ptr)
            {
                *(nint*)a = ((nint)(_Ptr));
                return a;
            }
        
            internal static unsafe Std.Native.nw* ReturnSecondProxy(Std.Native.nw* _Arg)
            {
                return _Arg;
            }
        
            /// <summary>
            /// Copies the ns pointer from b into a without clearing b, mirroring
            /// ConstructHolderFromPointer.
            /// </summary>
            internal static unsafe Std.Native.CompressedPair* ConstructSecondHolderFromPointer(Std.Native.CompressedPair* a, Std.Native._One_then_variadic_args_t __unnamed000, Std.Native.nw* _Val1, ns** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe _ctl_fan_handle_t** ReturnFanHandleArg(_ctl_fan_handle_t** _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe _ctl_fan_properties_t** ReturnFanPropertiesArg(_ctl_fan_properties_t** _Arg)
            {
                return _Arg;
            }
        
        
        
        
            internal static unsafe Std.Native.SizedBlob121* SetThirdHolderPointer(Std.Native.SizedBlob121* a, nr* _Ptr)
            {
                *(nint*)a = ((nint)(_Ptr));
                return a;
            }
        
            internal static unsafe Std.Native.nx* ReturnThirdProxy(Std.Native.nx* _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.CompressedPair* ConstructThirdHolderFromPointer(Std.Native.CompressedPair* a, Std.Native._One_then_variadic_args_t __unnamed000, Std.Native.nx* _Val1, nr** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe _ctl_fan_config_t** ReturnFanConfigArg(_ctl_fan_config_t** _Arg)
            {
                return _Arg;
            }
        
        
        
            internal static unsafe Std.Native.SizedBlob120* SetFourthHolderPointer(Std.Native.SizedBlob120* a, nq* _Ptr)
            {
                *(nint*)a = ((nint)(_Ptr));
                return a;
            }
        
            internal static unsafe Std.Native.ny* ReturnFourthProxy(Std.Native.ny* _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.CompressedPair* ConstructFourthHolderFromPointer(Std.Native.CompressedPair* a, Std.Native._One_then_variadic_args_t __unnamed000, Std.Native.ny* _Val1, nq** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
        
            internal static unsafe _ctl_fan_speed_units_t* ReturnFanSpeedUnitsArg(_ctl_fan_speed_units_t* _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe int** ReturnIntPointerArg(int** _Arg)
            {
                return _Arg;
            }
        
        
        
            internal static unsafe Std.Native.SizedBlob123* SetFifthHolderPointer(Std.Native.SizedBlob123* a, np* _Ptr)
            {
                *(nint*)a = ((nint)(_Ptr));
                return a;
            }
        
            internal static unsafe Std.Native.nz* ReturnFifthProxy(Std.Native.nz* _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.CompressedPair* ConstructFifthHolderFromPointer(Std.Native.CompressedPair* a, Std.Native._One_then_variadic_args_t __unnamed000, Std.Native.nz* _Val1, np** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
        
        
            internal static unsafe Std.Native.SizedBlob119* SetSixthHolderPointer(Std.Native.SizedBlob119* a, no* _Ptr)
            {
                *(nint*)a = ((nint)(_Ptr));
                return a;
            }
        
            internal static unsafe Std.Native.oa* ReturnSixthProxy(Std.Native.oa* _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.CompressedPair* ConstructSixthHolderFromPointer(Std.Native.CompressedPair* a, Std.Native._One_then_variadic_args_t __unnamed000, Std.Native.oa* _Val1, no** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe _ctl_fan_speed_table_t** ReturnFanSpeedTableArg(_ctl_fan_speed_table_t** _Arg)
            {
                return _Arg;
            }
        
        
        
        
            internal static unsafe Std.Native.SizedBlob122* SetSeventhHolderPointer(Std.Native.SizedBlob122* a, nn* _Ptr)
            {
                *(nint*)a = ((nint)(_Ptr));
                return a;
            }
        
            internal static unsafe Std.Native.ob* ReturnSeventhProxy(Std.Native.ob* _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.CompressedPair* ConstructSeventhHolderFromPointer(Std.Native.CompressedPair* a, Std.Native._One_then_variadic_args_t __unnamed000, Std.Native.ob* _Val1, nn** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe _ctl_fan_handle_t** ReturnFanHandlePointerCopy(_ctl_fan_handle_t** _Ptr)
            {
                return _Ptr;
            }
        
            internal static unsafe _ctl_fan_handle_t** DereferenceFanHandleRef(_ctl_fan_handle_t*** _Val)
            {
                return (*(_ctl_fan_handle_t***)_Val);
            }
        
        
        
        
    
            /// <summary>
            /// Has an empty body; the od proxy is left unchanged.
            /// </summary>
            internal static unsafe void ReleaseOdProxy(Std.Native.od* a)
            {
            }
        
            /// <summary>
            /// Reinterprets the oe pointer as ob* without copying; the returned address equals a.
            /// </summary>
            internal static unsafe Std.Native.ob* CastToOeProxy(Std.Native.oe* a)
            {
                return ((Std.Native.ob*)(a));
            }
        
            /// <summary>
            /// Hands the nn pointer to the caller and zeroes the holder, so the holder no longer
            /// refers to it. A holder that was already zero yields null.
            /// </summary>
            internal static unsafe nn* ReleaseSeventhHolder(Std.Native.SizedBlob122* a)
            {
                nn* _Result = (*(nn**)(a));
                *(nint*)(a) = default;
                return _Result;
            }
        
            /// <summary>
            /// Reinterprets the holder as an ob* proxy at the same address; no data is copied.
            /// </summary>
            internal static unsafe Std.Native.ob* CastSeventhHolderToProxy(Std.Native.SizedBlob122* a)
            {
                return ((Std.Native.ob*)(a));
            }
        
            internal static unsafe Std.Native.oa* CastToOfProxy(Std.Native.of* a)
            {
                return ((Std.Native.oa*)(a));
            }
        
            internal static unsafe no* ReleaseSixthHolder(Std.Native.SizedBlob119* a)
            {
                no* _Result = (*(no**)(a));
                *(nint*)(a) = default;
                return _Result;
            }
        
            internal static unsafe Std.Native.oa* CastSixthHolderToProxy(Std.Native.SizedBlob119* a)
            {
                return ((Std.Native.oa*)(a));
            }
        
            internal static unsafe Std.Native.nz* CastToOgProxy(Std.Native.og* a)
            {
                return ((Std.Native.nz*)(a));
            }
        
            internal static unsafe np* ReleaseFifthHolder(Std.Native.SizedBlob123* a)
            {
                np* _Result = (*(np**)(a));
                *(nint*)(a) = default;
                return _Result;
            }
        
            internal static unsafe Std.Native.nz* CastFifthHolderToProxy(Std.Native.SizedBlob123* a)
            {
                return ((Std.Native.nz*)(a));
            }
        
            internal static unsafe Std.Native.ny* CastToOhProxy(Std.Native.oh* a)
            {
                return ((Std.Native.ny*)(a));
            }
        
            internal static unsafe nq* ReleaseFourthHolder(Std.Native.SizedBlob120* a)
            {
                nq* _Result = (*(nq**)(a));
                *(nint*)(a) = default;
                return _Result;
            }
        
            internal static unsafe Std.Native.ny* CastFourthHolderToProxy(Std.Native.SizedBlob120* a)
            {
                return ((Std.Native.ny*)(a));
            }
        
            internal static unsafe Std.Native.nx* CastToOiProxy(Std.Native.oi* a)
            {
                return ((Std.Native.nx*)(a));
            }
        
            internal static unsafe nr* ReleaseThirdHolder(Std.Native.SizedBlob121* a)
            {
                nr* _Result = (*(nr**)(a));
                *(nint*)(a) = default;
                return _Result;
            }
        
            internal static unsafe Std.Native.nx* CastThirdHolderToProxy(Std.Native.SizedBlob121* a)
            {
                return ((Std.Native.nx*)(a));
            }
        
            internal static unsafe Std.Native.nw* CastToOjProxy(Std.Native.oj* a)
            {
                return ((Std.Native.nw*)(a));
            }
        
            internal static unsafe ns* ReleaseSecondHolder(Std.Native.SizedBlob100* a)
            {
                ns* _Result = (*(ns**)(a));
                *(nint*)(a) = default;
                return _Result;
            }
        
            internal static unsafe Std.Native.nw* CastSecondHolderToProxy(Std.Native.SizedBlob100* a)
            {
                return ((Std.Native.nw*)(a));
            }
        
            internal static unsafe Std.Native.nv* CastToOkProxy(Std.Native.ok* a)
            {
                return ((Std.Native.nv*)(a));
            }
        
            /// <summary>
            /// Uses the same take-and-clear pattern as ReleaseSeventhHolder: returns the nt pointer
            /// and leaves the holder zeroed.
            /// </summary>
            internal static unsafe nt* ReleaseFirstHolder(Std.Native.SizedBlob101* a)
            {
                nt* _Result = (*(nt**)(a));
                *(nint*)(a) = default;
                return _Result;
            }
        
            internal static unsafe Std.Native.nv* CastFirstHolderToProxy(Std.Native.SizedBlob101* a)
            {
                return ((Std.Native.nv*)(a));
            }
        
        
        
        
        
            /// <summary>
            /// Returns a fixed limit whatever a holds. 2305843009213693951 × 8 is
            /// 18446744073709551608, which still fits in a ulong, while one more element would
            /// overflow. It is therefore the largest count whose 8-byte-per-pointer size can be
            /// computed, and it equals the guard in AllocateFanHandleBuffer.
            /// </summary>
            internal static unsafe ulong ReturnMaxVectorSize(Std.Native.na* a)
            {
                return 2305843009213693951;
            }
        
        
        
            /// <summary>
            /// Returns a unchanged. The seven ReturnInitializer overloads differ only in the type
            /// of their second argument.
            /// </summary>
            internal static unsafe Std.Native.AllocatorRef2* ReturnInitializerFirst(Std.Native.AllocatorRef2* a, Std.Native.nv* A_0)
            {
                return a;
            }
        
            internal static unsafe Std.Native.AllocatorRef2* ReturnInitializerSecond(Std.Native.AllocatorRef2* a, Std.Native.nw* A_0)
            {
                return a;
            }
        
            internal static unsafe Std.Native.AllocatorRef2* ReturnInitializerThird(Std.Native.AllocatorRef2* a, Std.Native.nx* A_0)
            {
                return a;
            }
        
            internal static unsafe Std.Native.AllocatorRef2* ReturnInitializerFourth(Std.Native.AllocatorRef2* a, Std.Native.ny* A_0)
            {
                return a;
            }
        
            internal static unsafe Std.Native.AllocatorRef2* ReturnInitializerFifth(Std.Native.AllocatorRef2* a, Std.Native.nz* A_0)
            {
                return a;
            }
        
            internal static unsafe Std.Native.AllocatorRef2* ReturnInitializerSixth(Std.Native.AllocatorRef2* a, Std.Native.oa* A_0)
            {
                return a;
            }
        
            internal static unsafe Std.Native.AllocatorRef2* ReturnInitializerSeventh(Std.Native.AllocatorRef2* a, Std.Native.ob* A_0)
            {
                return a;
            }
        
            /// <summary>
            /// Copies the nt pointer from b into the first word of a without clearing b, then
            /// returns a.
            /// </summary>
            internal static unsafe Std.Native.ok* ConstructEmptyFirstHolder(Std.Native.ok* a, Std.Native._Zero_then_variadic_args_t __unnamed000, nt** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe nt** ReturnFirstPointerArg(nt** _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.oj* ConstructEmptySecondHolder(Std.Native.oj* a, Std.Native._Zero_then_variadic_args_t __unnamed000, ns** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe ns** ReturnSecondPointerArg(ns** _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.oi* ConstructEmptyThirdHolder(Std.Native.oi* a, Std.Native._Zero_then_variadic_args_t __unnamed000, nr** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe nr** ReturnThirdPointerArg(nr** _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.oh* ConstructEmptyFourthHolder(Std.Native.oh* a, Std.Native._Zero_then_variadic_args_t __unnamed000, nq** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe nq** ReturnFourthPointerArg(nq** _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.og* ConstructEmptyFifthHolder(Std.Native.og* a, Std.Native._Zero_then_variadic_args_t __unnamed000, np** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe np** ReturnFifthPointerArg(np** _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.of* ConstructEmptySixthHolder(Std.Native.of* a, Std.Native._Zero_then_variadic_args_t __unnamed000, no** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe no** ReturnSixthPointerArg(no** _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe Std.Native.oe* ConstructEmptySeventhHolder(Std.Native.oe* a, Std.Native._Zero_then_variadic_args_t __unnamed000, nn** b)
            {
                *(nint*)a = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe nn** ReturnSeventhPointerArg(nn** _Arg)
            {
                return _Arg;
            }
        
            internal static unsafe _ctl_fan_handle_t** ReturnFanHandlePointerVal(_ctl_fan_handle_t** _Val)
            {
                return _Val;
            }
        
        
        
        
            /// <summary>
            /// Reinterprets the tuple storage so its first word reads as a fan speed table pointer.
            /// No copy is made, so writes through the result change the tuple itself.
            /// </summary>
            internal static unsafe _ctl_fan_speed_table_t** CastToFanSpeedTableTuple(Std.Native.SizedBlob10* _Tuple)
            {
                return ((_ctl_fan_speed_table_t**)(_Tuple));
            }
        
            internal static unsafe _ctl_fan_handle_t** CastToFanHandleTuple(Std.Native.SizedBlob12* _Tuple)
            {
                return ((_ctl_fan_handle_t**)(_Tuple));
            }
        
        
            internal static unsafe int** CastToIntPointerTuple(Std.Native.SizedBlob11* _Tuple)
            {
                return ((int**)(_Tuple));
            }
        
        
            internal static unsafe _ctl_fan_config_t** CastToFanConfigTuple(Std.Native.SizedBlob8* _Tuple)
            {
                return ((_ctl_fan_config_t**)(_Tuple));
            }
        
            internal static unsafe _ctl_fan_properties_t** CastToFanPropertiesTuple(Std.Native.SizedBlob9* _Tuple)
            {
                return ((_ctl_fan_properties_t**)(_Tuple));
            }
        
            internal static unsafe _ctl_fan_handle_t*** CastToFanHandleRefTuple(Std.Native.ot* _Tuple)
            {
                return ((_ctl_fan_handle_t***)(_Tuple));
            }
        
            /// <summary>
            /// Swaps in the new nn value and returns the previous one, reading before writing as
            /// ExchangeFanHandlePointer does.
            /// </summary>
            internal static unsafe nn* ExchangeSeventhHolder(nn** _Val, void** _New_val)
            {
                nint _Result = *(nint*)_Val;
                *(nint*)_Val = *(nint*)_New_val;
                return (nn*)_Result;
            }
        
            internal static unsafe no* ExchangeSixthHolder(no** _Val, void** _New_val)
            {
                nint _Result = *(nint*)_Val;
                *(nint*)_Val = *(nint*)_New_val;
                return (no*)_Result;
            }
        
            /// <summary>
            /// Copies the fan handle pointer held at b into the first word of a and returns a.
            /// </summary>
            internal static unsafe Std.Native.SizedBlob12* ConstructFanHandleTuple(Std.Native.SizedBlob12* a, _ctl_fan_handle_t** b)
            {
                *(nint*)(a) = (*(nint*)(b));
                return a;
            }
        
            internal static unsafe np* ExchangeFifthHolder(np** _Val, void** _New_val)
            {
                nint _Result = *(nint*)_Val;
                *(nint*)_Val = *(nint*)_New_val;
                return (np*)_Result;
            }
        
            internal static unsafe nq* ExchangeFourthHolder(nq** _Val, void** _New_val)
            {
                nint _Result = *(nint*)_Val;
                *(nint*)_Val = *(nint*)_New_val;
                return (nq*)_Result;
            }
        
            internal static unsafe nr* ExchangeThirdHolder(nr** _Val, void** _New_val)
            {
                nint _Result = *(nint*)_Val;
                *(nint*)_Val = *(nint*)_New_val;
                return (nr*)_Result;
            }
        
            internal static unsafe ns* ExchangeSecondHolder(ns** _Val, void** _New_val)
            {
                nint _Result = *(nint*)_Val;
                *(nint*)_Val = *(nint*)_New_val;
                return (ns*)_Result;
            }
        
            internal static unsafe nt* ExchangeFirstHolder(nt** _Val, void** _New_val)
            {
                nint _Result = *(nint*)_Val;
                *(nint*)_Val = *(nint*)_New_val;
                return (nt*)_Result;
            }
        
    
            /// <summary>
            /// Dereferences _Count and forwards the value to AllocateFanHandleBuffer. The count
            /// arrives by pointer but is used by value, so _Count must point to a valid ulong.
            /// </summary>
            internal static unsafe _ctl_fan_handle_t** AllocateFanHandles(Std.Native.nb* _Al, ulong* _Count)
            {
                return AllocateFanHandleBuffer(_Al, (*(ulong*)_Count));
            }
        
    
    
    
    
        /// <summary>
        /// Returns the same fixed limit as ReturnMaxVectorSize and the AllocateFanHandleBuffer
        /// guard, whatever A_0 holds.
        /// </summary>
        internal static unsafe ulong ReturnMaxFanHandleCount(Std.Native.nb* A_0)
        {
            return 2305843009213693951;
        }
    
        internal static unsafe Std.Native.nb* CastToNbProxy(Std.Native.na* a)
        {
            return ((Std.Native.nb*)(a));
        }

        internal static unsafe nt** ReturnFirstHolderArg(nt** _Arg)
        {
            return _Arg;
        }

        internal static unsafe ns** ReturnSecondHolderArg(ns** _Arg)
        {
            return _Arg;
        }
    
        internal static unsafe nr** ReturnThirdHolderArg(nr** _Arg)
        {
            return _Arg;
        }
    
        internal static unsafe nq** ReturnFourthHolderArg(nq** _Arg)
        {
            return _Arg;
        }
    
        internal static unsafe np** ReturnFifthHolderArg(np** _Arg)
        {
            return _Arg;
        }
    
        internal static unsafe no** ReturnSixthHolderArg(no** _Arg)
        {
            return _Arg;
        }
    
        internal static unsafe nn** ReturnSeventhHolderArg(nn** _Arg)
        {
            return _Arg;
        }
    
        internal static unsafe Std.Native.SizedBlob12* ConstructFanHandleTupleThis(Std.Native.SizedBlob12* a, _ctl_fan_handle_t** _This_arg)
        {
            *(nint*)(a) = (*(nint*)(_This_arg));
            return a;
        }
    
        internal static unsafe Std.Native.nb* CastToNbProxyAlt(Std.Native.nc* a)
        {
            return ((Std.Native.nb*)(a));
        }
    
        internal static unsafe _ctl_fan_handle_t** AllocateFanHandleBuffer(Std.Native.nb* a, ulong _Count)
        {
            // This limit is checked before the multiplication so that _Count × 8 stays within a
            // ulong; ReturnMaxVectorSize returns the same value.
            if (_Count > 2305843009213693951)
            {
                lwe();
            }
    
            ulong _Bytes = (_Count * ((nuint)(0x00000008)));
            nint* _Ptr;
            if (_Bytes == 0)
            {
                _Ptr = default;
            }
            else if (_Bytes >= 0x00001000)
            {
                _Ptr = (nint*)lwf(_Bytes);
            }
            else
            {
                _Ptr = (nint*)@new(_Bytes);
            }
    
            return (_ctl_fan_handle_t**)(_Ptr);
        }
    
        /// <summary>
        /// Copies the fan handle pointer from _This_arg into the first word of a. The _Exact_args_t
        /// parameter only selects this overload form.
        /// </summary>
        internal static unsafe Std.Native.SizedBlob12* ConstructFanHandleHolder(Std.Native.SizedBlob12* a, Std.Native._Exact_args_t __unnamed000, _ctl_fan_handle_t** _This_arg)
        {
            *(nint*)(a) = (*(nint*)(_This_arg));
            return a;
        }
    
        internal static unsafe Std.Native.SizedBlob14* ConstructFanSpeedTableHolder(Std.Native.SizedBlob14* a, Std.Native._Exact_args_t __unnamed000, _ctl_fan_speed_table_t** _This_arg)
        {
            *(nint*)(a) = (*(nint*)(_This_arg));
            return a;
        }
    
        internal static unsafe Std.Native.ov* ConstructFanHandleProxy(Std.Native.ov* a, _ctl_fan_handle_t** _Arg)
        {
            *(nint*)(a) = (*(nint*)(_Arg));
            return a;
        }
    
    
        internal static unsafe Std.Native.SizedBlob6* ConstructFanConfigHolder(Std.Native.SizedBlob6* a, Std.Native._Exact_args_t __unnamed000, _ctl_fan_config_t** _This_arg)
        {
            *(nint*)(a) = (*(nint*)(_This_arg));
            return a;
        }
    
        internal static unsafe Std.Native.SizedBlob13* ConstructFanPropertiesHolder(Std.Native.SizedBlob13* a, Std.Native._Exact_args_t __unnamed000, _ctl_fan_properties_t** _This_arg)
        {
            *(nint*)(a) = (*(nint*)(_This_arg));
            return a;
        }
    
        internal static unsafe Std.Native.pa* ConstructFanSpeedTableProxy(Std.Native.pa* a, _ctl_fan_speed_table_t** _Arg)
        {
            *(nint*)(a) = (*(nint*)(_Arg));
            return a;
        }
    
        internal static unsafe Std.Native.SizedBlob57* ConstructIntPointerHolder(Std.Native.SizedBlob57* a, Std.Native._Exact_args_t __unnamed000, int** _This_arg)
        {
            *(nint*)(a) = (*(nint*)(_This_arg));
            return a;
        }
    
        /// <summary>
        /// Unlike the pointer-copying constructors around it, copies a 4-byte int, because the
        /// speed-units value is held directly rather than through a pointer.
        /// </summary>
        internal static unsafe Std.Native.pc* ConstructFanSpeedUnitsHolder(Std.Native.pc* a, _ctl_fan_speed_units_t* _Arg)
        {
            *(int*)(a) = (*(int*)(_Arg));
            return a;
        }
    
        internal static unsafe Std.Native.pd* ConstructFanConfigProxy(Std.Native.pd* a, _ctl_fan_config_t** _Arg)
        {
            *(nint*)(a) = (*(nint*)(_Arg));
            return a;
        }
    
        internal static unsafe Std.Native.pe* ConstructFanPropertiesProxy(Std.Native.pe* a, _ctl_fan_properties_t** _Arg)
        {
            *(nint*)(a) = (*(nint*)(_Arg));
            return a;
        }
    
        internal static unsafe Std.Native.SizedBlob7* ConstructFanHandleRefHolder(Std.Native.SizedBlob7* a, Std.Native._Exact_args_t __unnamed000, _ctl_fan_handle_t*** _This_arg)
        {
            *(nint*)(a) = (*(nint*)(_This_arg));
            return a;
        }
    
        internal static unsafe Std.Native.pg* ConstructIntPointerProxy(Std.Native.pg* a, int** _Arg)
        {
            *(nint*)(a) = (*(nint*)(_Arg));
            return a;
        }
    
        internal static unsafe Std.Native.ph* ConstructFanHandleRefProxy(Std.Native.ph* a, _ctl_fan_handle_t*** _Arg)
        {
            *(nint*)(a) = (*(nint*)(_Arg));
            return a;
        }
    
        
        /// <summary>
        /// Compares the pointed-to ints and returns the pointer to the smaller one, with ties going
        /// to _Left because the test is *_Right &gt;= *_Left. For example, 5 and 5 return _Left,
        /// and left 7 with right 3 returns _Right. Both pointers are dereferenced, so both must be
        /// valid.
        /// </summary>
        internal static unsafe int* MinIntPointer(int* _Left, int* _Right)
        {
            return ((*_Right >= *_Left) ? (int*)(_Left) : (int*)(_Right));
        }

        /// <summary>
        /// Moves a single bit upward from 1 until it overlaps mask and returns that bit as a mask,
        /// not an index: 12 (binary 1100) gives 4. For a mask of 0, the bit shifts out after 32
        /// steps and 0 is returned. The break stops what would otherwise be an endless loop.
        /// </summary>
        internal  static uint LowestSetBit(uint mask)
        {
            uint bit = 1u;
            while ((mask & bit) == 0u)
            {
                bit <<= 1;
                if (bit == 0u) break;
            }
            return bit;
        }

        /// <summary>
        /// Boxes the enum as its uint value, so the object holds a plain number rather than the
        /// enum type.
        /// </summary>
        internal static object Box3DProfileTier(ZenvonorAdapterFeature3DProfileTier value)
        {
            return (uint)value;
        }

        /// <summary>
        /// Mirrors LowestSetBit by scanning down from bit 31. A mask of 12 gives 8, 0x80000001
        /// gives 0x80000000, and 0 gives 0 once the bit shifts out.
        /// </summary>
        internal  static uint HighestSetBit(uint mask)
        {
            uint bit = 0x80000000u;
            while ((bit & mask) == 0u)
            {
                bit >>= 1;
                if (bit == 0u) break;
            }
            return bit;
        }
        
    
        /// <summary>
        /// Throws with the invalid-null-pointer code when ptr is null, passing message through even
        /// if it is null itself. A non-null pointer passes without being read.
        /// </summary>
        internal static unsafe void ThrowIfNullPointer(void* ptr, string? message)
        {
            if (ptr == null)
            {
                throw new ZenvonorException(_ctl_result_t.CTL_RESULT_ERROR_INVALID_NULL_POINTER, message);
            }
        }
    
        /// <summary>
        /// Returns a new list of exactly two app-profile features for the same adapter and
        /// featureDetail, Compatibility first and Performance second. No IsSupported filtering is
        /// done here, unlike AddIfSupported.
        /// </summary>
        internal static unsafe List<ZenvonorAdapterFeature> CreateAppProfileFeatures(ZenvonorAdapter adapter, _ctl_3d_feature_details_t* featureDetail)
        {
            var result = new List<ZenvonorAdapterFeature>();
    
            result.Add(new ZenvonorAdapterAppProfileFeature(adapter, featureDetail, ZenvonorAdapterFeature3DTierType.Compatibility));
            result.Add(new ZenvonorAdapterAppProfileFeature(adapter, featureDetail, ZenvonorAdapterFeature3DTierType.Performance));
    
            return result;
        }
    
        /// <summary>
        /// Adds feature only when it is non-null and reports IsSupported. Null is skipped, and a
        /// feature already in the list is added again, since nothing checks for duplicates.
        /// </summary>
        internal static unsafe void AddIfSupported(List<ZenvonorAdapterFeature> features, ZenvonorAdapterFeature? feature)
        {
            if (feature != null && feature.IsSupported)
            {
                features.Add(feature);
            }
        }
    
        /// <summary>
        /// Boxes the ulong unchanged; unlike the enum field helpers, there is no conversion to int.
        /// </summary>
        internal static System.ValueTuple<string, object> MakeULongField(string name, ulong value)
        {
            var tuple = new System.ValueTuple<string, object>(name, value);
            return tuple;
        }
    
        /// <summary>
        /// Logs the two fields at Debug level, where the single-field Info variant uses Trace.
        /// </summary>
        internal static  void LogDebugWithTwoFields(ILogger logger, string message, System.ValueTuple<string, object> parameter1, System.ValueTuple<string, object> parameter2)
        {
            var parameters = new System.ValueTuple<string, object>[] { parameter1, parameter2 };
            logger.Log(LogLevel.Debug, message, parameters);
        }

        /// <summary>
        /// Logs the two fields at Warning level, otherwise the same as LogDebugWithTwoFields.
        /// </summary>
        internal static  void LogWarningWithTwoFields(ILogger logger, string message, System.ValueTuple<string, object> parameter1, System.ValueTuple<string, object> parameter2)
        {
            var parameters = new System.ValueTuple<string, object>[] { parameter1, parameter2 };
            logger.Log(LogLevel.Warning, message, parameters);
        }

        /// <summary>
        /// Stores the 3D feature enum as its int value so the logged field is numeric.
        /// </summary>
        internal static System.ValueTuple<string, object> Make3DFeatureField(string name, _ctl_3d_feature_t value)
        {
            var tuple = new System.ValueTuple<string, object>(name, (int)value);
            return tuple;
        }
    
        internal static System.ValueTuple<string, object> MakePropertyValueTypeField(string name, _ctl_property_value_type_t value)
        {
            var tuple = new System.ValueTuple<string, object>(name, (int)value);
            return tuple;
        }
    
        internal static  void LogDebugWithField(ILogger logger, string message, System.ValueTuple<string, object> parameter)
        {
            var parameters = new System.ValueTuple<string, object>[] { parameter };
            logger.Log(LogLevel.Debug, message, parameters);
        }
    
        /// <summary>
        /// Like Box3DProfileTier, this and the box helpers after it return the enum as a boxed
        /// uint.
        /// </summary>
        internal static object BoxAnisotropicType(ZenvonorAdapterFeatureAnisotropicType value)
        {
            return (uint)value;
        }

        internal static object BoxCmaaType(ZenvonorAdapterFeatureCmaaType value)
        {
            return (uint)value;
        }

        internal static object Box64BitAtomicsType(ZenvonorAdapterFeature64BitAtomicsType value)
        {
            return (uint)value;
        }

        internal static object BoxFramePacingType(ZenvonorAdapterFeatureFramePacingType value)
        {
            return (uint)value;
        }
    
        internal static object BoxGamingFlipMode(ZenvonorAdapterFeatureGamingFlipMode value)
        {
            return (uint)value;
        }

        internal static object BoxGlobalOrPerAppType(ZenvonorAdapterFeatureGlobalOrPerAppType value)
        {
            return (uint)value;
        }
   

}
