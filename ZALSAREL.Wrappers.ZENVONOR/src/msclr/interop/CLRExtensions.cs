/*
 * Marshaling helpers: NativeUnicodeString copies a string to unmanaged UTF-16 memory and frees it
 * on disposal, and marshal_context disposes each IDisposable in its clean-up list when it is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using msclr.interop;

namespace msclr.interop
{
	internal partial class NativeUnicodeString : context_node_base, IDisposable
	{
		private IntPtr _ip;

		public unsafe NativeUnicodeString(char** _to_object, string _from_object)
		{
			// The address of the unmanaged copy is written into the caller's slot, and a null
			// string gives a zero pointer.
			IntPtr intPtr = Marshal.StringToHGlobalUni(_from_object);
			_ip = intPtr;
			*_to_object = (char*)_ip.ToPointer();
			GC.KeepAlive(this);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Either value of disposing frees the native copy.
			if (disposing)
			{
				FreeNative();
				return;
			}
			FreeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		public marshal_context()
		{
		}

		private void CleanUp()
		{
			IDisposable val;
			foreach  (object clean_up_list in _clean_up_list)
			{
				// Entries that are not IDisposable are skipped, and the list itself is left as it
				// is.
				val = clean_up_list as IDisposable;
				if (val != null)
				{
					val.Dispose();
				}
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				CleanUp();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
