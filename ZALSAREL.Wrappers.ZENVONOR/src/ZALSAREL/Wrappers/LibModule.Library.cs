using System;
using System.Runtime.InteropServices;
using ZALSAREL.Logging;
using Std.Native;

namespace ZALSAREL.Wrappers
{
	/// <summary>
	/// Holds the opened control library for the wrappers built on it; calls are made on the caller's
	/// thread, one at a time.
	/// </summary>
	public partial class LibModule
	{
		internal unsafe LibModule(ILogger logger, string logName, object library)
		{
			logger_ = logger;
			logName_ = logName;
			callSemaphore_ = new System.Threading.SemaphoreSlim(1, 1);
			library_ = (LibModuleHolder*)NativeModule.@new(16ul);
			library_->Library = GCHandle.ToIntPtr(GCHandle.Alloc(library));
		}

		internal unsafe object Library => GCHandle.FromIntPtr(library_->Library).Target;
	}
}

namespace Std.Native
{
	/// <summary>Native holder of the opened library.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct LibModuleHolder
	{
		public nint Library;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct LibraryHandle
	{
		public nint Library;
	}

	/// <summary>The queue the native calls ran on; this build makes them on the caller's thread, so there is none.</summary>
	internal struct WorkerQueue
	{
	}
}
