/*
 * Owns a native library handle and tears it down on disposal: explicit Dispose shuts down the
 * native worker queue first and then releases the library, while Dispose with disposing false only
 * releases the library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using ZALSAREL.Logging;
using Std.Native;

namespace ZALSAREL.Wrappers
{
	public partial class LibModule : IDisposable
	{
		private unsafe LibModuleHolder* library_;

		private SemaphoreSlim callSemaphore_;

		private uint expectedThreadId_;

		private ILogger logger_;

		private string logName_;

		private unsafe void ReleaseLibrary()
		{
			if (library_ == null)
			{
				return;
			}
			
			// The handle is destroyed before its 16-byte holder is freed, and nulling library_
			// afterward makes repeated calls return early.
			NativeModule.DestroyLibraryHandle((LibraryHandle*)library_);
			NativeModule.@delete(library_, 16ul);
			library_ = null;
		}

		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				NativeModule.ShutdownWorkerQueue((WorkerQueue*)NativeModule.GetWorkerQueue());
				ReleaseLibrary();
			}
			else
			{
				ReleaseLibrary();
			}
		}

		public void Dispose()
		{

			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
