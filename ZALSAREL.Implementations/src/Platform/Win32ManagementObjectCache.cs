/*
 * Caches operating-system WMI data gathered once at startup and lets other code await that moment.
 * Until RunStartupAsync runs, OsInfo holds a placeholder whose Caption and Version are empty
 * strings. RunStartupAsync replaces it with values queried through the injected IManagementObject
 * and then completes WhenInitializedAsync. The static helpers turn a failed WMI lookup into
 * default(T) or an empty sequence instead of an exception.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZALSAREL.DeviceControl;

namespace ZALSAREL.Platform
{
    public class Win32ManagementObjectCache : IAsyncStartup
    {
        const string kOsObjectClass = "Win32_OperatingSystem";

        private readonly TaskCompletionSource<bool> _initialized;
        public Task WhenInitializedAsync => _initialized.Task;

        public Win32ManagementObjectCache( IManagementObject managementObject )
        {
            // RunContinuationsAsynchronously keeps code awaiting WhenInitializedAsync from running
            // inline on the thread that calls TrySetResult.
            _initialized = new TaskCompletionSource<bool>( TaskCreationOptions.RunContinuationsAsynchronously );

            ManagementObject = managementObject;
            OsInfo = new Win32ManagementObjectOsInfoCache();
        }

        public Task RunStartupAsync()
        {
            // OsInfo is replaced before the task completes, so anyone who awaited
            // WhenInitializedAsync sees the queried values.
            OsInfo = new Win32ManagementObjectOsInfoCache( ManagementObject );

            // TrySetResult does nothing on a later call, so running startup twice does not throw.
            _initialized.TrySetResult( true );
            return Task.CompletedTask;
        }

        private IManagementObject ManagementObject { get; }
        public Win32ManagementObjectOsInfoCache OsInfo { get; private set; }
        public class Win32ManagementObjectOsInfoCache
        {
            public string Caption { get; } = string.Empty;
            public string Version { get; } = string.Empty;
            public Win32ManagementObjectOsInfoCache() { }
            public Win32ManagementObjectOsInfoCache( IManagementObject mo )
            {
                // nameof makes the C# property names the WMI property names queried on
                // Win32_OperatingSystem. If a lookup fails, the property becomes null rather than
                // string.Empty, because the helper returns default.
                Caption = TryGetValue<string>( mo, kOsObjectClass, nameof(Caption) );
                Version = TryGetValue<string>( mo, kOsObjectClass, nameof(Version) );
            }
        }

        public class Win32ManageObjectCacheException : ZALSARELException
        {
            public Win32ManageObjectCacheException() { }
            public Win32ManageObjectCacheException( string message ) : base( message ) { }
        }

        public static T TryGetValue<T>( IManagementObject mo , string className, string propertyName)
        {
            if ( !mo.TryGetValue<T>(className, propertyName, out var value) )
            {
                return default!;
            }

            return value;
        }

        /// <summary>
        /// Relies on the instance method's bool result, so an empty query result also comes back as
        /// an empty sequence.
        /// </summary>
        public static IEnumerable<T> TryGetValueList<T>( IManagementObject mo, string className, string propertyName )
        {
            if (!mo.TryGetValueList(className, propertyName, out IEnumerable<T> value ) )
            {
                return [];
            }

            return value;
        }
    }
}
