/*
 * Declares the static state and the unmanaged entry points that the rest of NativeModule calls
 * into. The state is a set of fixed-address static fields that native code can point at. The entry
 * points are two KERNEL32 pointer-encoding imports plus a long run of extern methods: C runtime
 * and C++ library helpers, threading primitives, exception support, memory allocation, locale
 * tables, SetupAPI and configuration-manager device queries, registry access, display
 * configuration and library loading. No method here has a managed body, so each call goes straight
 * into unmanaged code. Several imports come in acquire/release pairs that callers must keep
 * balanced.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using Std.Native;

internal partial class NativeModule
{
	/// <summary>
	/// FixedAddressValueType keeps each of these statics at one address for its whole lifetime. A
	/// native pointer taken to it therefore stays valid when the garbage collector compacts the
	/// heap; dropping the attribute would let such pointers go stale.
	/// </summary>
	[FixedAddressValueType]
	internal static int PendingExitCode;

	/// <summary>
	/// None of the Tasks.Progress statics has an initializer, so each holds its type's default
	/// value until code elsewhere in the class assigns it.
	/// </summary>
	[FixedAddressValueType]
	internal static Tasks.Progress ActiveProgress;

	[FixedAddressValueType]
	internal static Tasks.Progress CompletedProgress;

	/// <summary>
	/// Starts at zero, like every int static here, until something assigns it.
	/// </summary>
	[FixedAddressValueType]
	internal static int ReferenceCount;

	/// <summary>
	/// Starts false until assigned.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsShuttingDown;

	[FixedAddressValueType]
	internal static Tasks.Progress PreviousProgress;

	[FixedAddressValueType]
	internal static Tasks.Progress LastProgress;

	[FixedAddressValueType]
	internal static int RetryCount;

	/// <summary>
	/// Untyped pointer that stays null until assigned; nothing here says what it points at, so
	/// casting it needs the assigning code as reference.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* ExitHandlePointer;

	/// <summary>
	/// Typed as a pointer into a table of parameterless function pointers, the same element type as
	/// __onexitbegin_app_domain; __exit_list_size_app_domain is the ulong that sits beside them.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Reverses EncodePointer within the same process. The reliability contract lets it be called
	/// inside a constrained execution region, promising not to corrupt state and to succeed.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Returns an encoded form of the pointer that is only usable after DecodePointer turns it
	/// back; calling the encoded value directly would jump to a meaningless address.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Pairs with __CxxRegisterExceptionObject; each registration has to be undone with this call
	/// on the same buffer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Reports the byte size of the buffer that the register and unregister calls work on.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Rounds toward positive infinity, so 2.1f gives 3f and -2.1f gives -2f.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float ceilf(float p0);

	/// <summary>
	/// Carries no DllImport and relies only on its MethodImpl flags; PreserveSig passes the native
	/// return value through unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint ToUInt32(ulong p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseThreadResources();

	/// <summary>
	/// Win32 keeps this code per thread, and later calls can overwrite it, so it must be read right
	/// after the failing call.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetLastError();

	/// <summary>
	/// Once detached, the thread handle can no longer be joined.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern _Thrd_result _Thrd_detach(_Thrd_t p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Cnd_do_broadcast_at_thread_exit();

	/// <summary>
	/// The caller must already hold the mutex; it is released while waiting and locked again before
	/// return. Wakeups can be spurious, so callers wait in a loop that rechecks their condition.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Cnd_wait(_Cnd_internal_imp_t* p0, _Mtx_internal_imp_t* p1);

	/// <summary>
	/// Copies p2 bytes and handles overlapping source and destination, unlike memcpy; it returns
	/// the destination pointer p0.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

	/// <summary>
	/// Wakes at most one waiter, whereas _Cnd_broadcast wakes all of them.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Cnd_signal(_Cnd_internal_imp_t* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Every successful lock must be matched by _Mtx_unlock on the same mutex, or other threads
	/// waiting on it block forever.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Mtx_lock(_Mtx_internal_imp_t* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void SetExitCode(int p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Mtx_unlock(_Mtx_internal_imp_t* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Thrd_result _Cnd_broadcast(_Cnd_internal_imp_t* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearErrorBuffer(sbyte* p0);

	/// <summary>
	/// The two ReleaseMemory overloads differ only in this extra ulong, so C# picks one by argument
	/// count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseMemory(void* p0, ulong p1);

	/// <summary>
	/// Frees the data that __std_exception_copy allocated; each copy needs exactly one destroy.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, ulong p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	/// <summary>
	/// Raises a native C++ exception described by the throw info in p1 and does not return
	/// normally.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _invoke_watson(char* p0, char* p1, char* p2, uint p3, ulong p4);

	/// <summary>
	/// The @ prefix lets the C# keyword new be used as a method name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(ulong p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeErrorBuffer(sbyte* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* __std_find_end_2(void* p0, void* p1, void* p2, ulong p3);

	/// <summary>
	/// Returns a ulong count rather than a pointer, unlike the find and search helpers around it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ulong __std_mismatch_2(void* p0, void* p1, ulong p2);

	/// <summary>
	/// Releases a device information set from SetupDiGetClassDevsW; each set obtained must be
	/// destroyed once, and a nonzero return means success.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SetupDiDestroyDeviceInfoList(void* p0);

	/// <summary>
	/// p3 is the buffer size in characters and p4 receives the size actually needed. If the buffer
	/// is too small the call fails, and GetLastError reports ERROR_INSUFFICIENT_BUFFER.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SetupDiGetDeviceInstanceIdW(void* p0, _SP_DEVINFO_DATA* p1, char* p2, uint p3, uint* p4);

	/// <summary>
	/// p1 is a zero-based index. Callers set the cbSize member of the structure before the call and
	/// count up from 0 until the call fails with ERROR_NO_MORE_ITEMS.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SetupDiEnumDeviceInfo(void* p0, uint p1, _SP_DEVINFO_DATA* p2);

	/// <summary>
	/// Signals failure with INVALID_HANDLE_VALUE rather than null, so a null check alone does not
	/// catch it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* SetupDiGetClassDevsW(_GUID* p0, char* p1, HWND__* p2, uint p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* __std_find_trivial_2(void* p0, void* p1, ushort p2);

	/// <summary>
	/// Closes a key opened by RegOpenKeyExW; every key opened successfully must reach this call.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int RegCloseKey(HKEY__* p0);

	/// <summary>
	/// p5 is in and out: the buffer size going in and the byte count coming back. With a null data
	/// pointer it only reports the size needed, and a too-small buffer returns ERROR_MORE_DATA.
	/// String data may lack a terminating null.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int RegQueryValueExW(HKEY__* p0, char* p1, uint* p2, uint* p3, byte* p4, uint* p5);

	/// <summary>
	/// Returns the error code directly, zero on success, rather than through GetLastError; the
	/// opened key arrives through p4.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int RegOpenKeyExW(HKEY__* p0, char* p1, uint p2, uint p3, HKEY__** p4);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SetupDiGetDevicePropertyW(void* p0, _SP_DEVINFO_DATA* p1, _DEVPROPKEY* p2, uint* p3, byte* p4, uint p5, uint* p6, uint p7);

	/// <summary>
	/// Returns a configuration-manager result where zero is CR_SUCCESS; status and problem number
	/// come back through p0 and p1.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint CM_Get_DevNode_Status(uint* p0, uint* p1, uint p2, uint p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int* _errno();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo();

	/// <summary>
	/// The path and mode arrays must be sized by GetDisplayConfigBufferSizes with the same flags.
	/// If the display setup changes between the two calls, this returns ERROR_INSUFFICIENT_BUFFER
	/// and both calls must be repeated.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int QueryDisplayConfig(uint _0, uint* _1, DISPLAYCONFIG_PATH_INFO* _2, uint* _3, DISPLAYCONFIG_MODE_INFO* _4, DISPLAYCONFIG_TOPOLOGY_ID* _5);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetDisplayConfigBufferSizes(uint _0, uint* _1, uint* _2);

	/// <summary>
	/// The header's type and size fields select which larger request packet the pointer really
	/// addresses, so the size must match that packet.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int DisplayConfigGetDeviceInfo(DISPLAYCONFIG_DEVICE_INFO_HEADER* _0);

	/// <summary>
	/// MarshalAs U1 reads the native result as a one-byte bool; the default four-byte bool
	/// marshaling would read bytes that are not part of the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsLastReference(_Ref_count_base* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Cvtvec* ConvertLocaleVector(_Locinfo* p0, _Cvtvec* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* GetLocaleNarrowTable(_Locinfo* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* GetLocaleWideTable(_Locinfo* p0);

	/// <summary>
	/// The memory_order argument chooses the ordering guarantee of the load.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint LoadAtomicUInt32(AtomicUInt32* p0, uint p1, memory_order p2);

	/// <summary>
	/// p1 is reserved and must be null; p2 holds the load flags.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe HINSTANCE__* LoadLibraryExW(char* p0, void* p1, uint p2);

	/// <summary>
	/// With cbMultiByte set to 0 it only returns the bytes needed. With cchWideChar set to -1 it
	/// converts through the terminating null and counts it, so "abc" needs 4 bytes in a single-byte
	/// code page.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int WideCharToMultiByte(uint CodePage, uint dwFlags, char* lpWideCharStr, int cchWideChar, sbyte* lpMultiByteStr, int cbMultiByte, sbyte* lpDefaultChar, int* lpUsedDefaultChar);

	/// <summary>
	/// Lowers the module's load count; the module is unloaded only when that count reaches zero, so
	/// each load needs exactly one free.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int FreeLibrary(HINSTANCE__* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* AllocateMemory(ulong p0);

	/// <summary>
	/// Returns null on failure, with the reason available from GetLastError.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe HINSTANCE__* LoadLibraryW(char* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetCurrentThreadId();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void FlushLocaleState();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// Allocates p0 times p1 zero-filled bytes, so (4, 8) gives 32 bytes; it returns null on
	/// failure.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* calloc(ulong p0, ulong p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseMemory(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* __std_search_2(void* p0, void* p1, void* p2, ulong p3);

	/// <summary>
	/// p2 picks the property, p3 receives its registry type and p6 the size needed. A too-small
	/// buffer fails the same way as SetupDiGetDeviceInstanceIdW.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SetupDiGetDeviceRegistryPropertyW(void* p0, _SP_DEVINFO_DATA* p1, uint p2, uint* p3, byte* p4, uint p5, uint* p6);

	/// <summary>
	/// p2 is the base, and 0 auto-detects a 0x or 0 prefix, so "0x1F" parses to 31 with p1 left
	/// pointing just past the digits. On overflow it returns 4294967295 and sets errno to ERANGE.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint wcstoul(char* p0, char** p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseErrorBuffer(sbyte* p0);

	/// <summary>
	/// Counts characters before the terminating null, so "abc" gives 3.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int lstrlenW(char* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// Runs the runtime's exit-time cleanup but returns to the caller instead of ending the
	/// process.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// The argument is in milliseconds; 0 gives up the rest of the current time slice.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	/// <summary>
	/// Sets the value that stack buffer overrun checks compare against, so it has to run before
	/// code guarded by those checks.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_wait_v2();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_notify();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_unlock();

	/// <summary>
	/// The _Init_thread entry points take and return nothing, so whatever they coordinate lives
	/// entirely on the native side.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_lock();
}
