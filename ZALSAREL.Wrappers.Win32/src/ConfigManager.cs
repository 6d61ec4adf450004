/*
 * Keeps one process-wide table of Configuration Manager device-interface notification
 * registrations, keyed by integer id. Native callbacks carry that id as their context. Callback
 * looks up the entry, checks its handle and turns arrival or removal into an Added or Removed call
 * on the stored action. Unregister releases one native handle, and Dispose releases all that
 * remain.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;


namespace ZALSAREL.Wrappers.Win32
{
    public class ConfigManager : IDisposable
    {
        /// <summary>
        /// The instance is created on the first read, and later reads return the stored instance_.
        /// </summary>
        public static ConfigManager Instance
        {
            get
            {
                if (instance_ == null)
                {
                    instance_ = new ConfigManager();
                }
                return instance_;
            }
        }
        
        
        public void Unregister(int id)
        {
            bool flag = false;
            Data item = default(Data);
            try
            {
                // The entry leaves the table before the native call. An unknown or already removed
                // id returns quietly, and a non-zero status throws with the entry already gone.
                flag = registrations_.TryRemove(id, out item);
                if (!(flag))
                {
                    GC.KeepAlive(this);
                    return;
                }
                
                uint cmStatus;
                unsafe
                {
                    cmStatus = CM_Unregister_Notification(item.hNotify);
                }
                if (cmStatus != 0)
                {
                    throw new WrapperException(String.Format("ConfigManager: Unregistration failed, status = {0}", cmStatus));
                }
                GC.KeepAlive(this);
                return;
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Context holds the registration id, not a pointer to data. Every path that completes
        /// returns 0, even when the id is unknown or the action is neither arrival nor removal;
        /// those cases only raise debug failures.
        /// </summary>
        unsafe internal uint Callback(HCMNOTIFICATION__* hNotify, void* Context, _CM_NOTIFY_ACTION Action, _CM_NOTIFY_EVENT_DATA* EventData, uint EventDataSize)
        {
            try
            {
                unsafe
                {
                    IntPtr context = new IntPtr(Context);
                    // Narrows the pointer-sized context back to the int key of the table; a
                    // context of 5 selects registration 5.
                    int castResult = context.ToInt32();
                    Data value = default(Data);
                    bool tryGetValueStatus = registrations_.TryGetValue(castResult, out value);
                    if (!(tryGetValueStatus))
                    {
                        Debug.Fail("ConfigManager: Callback called with invalid context");
                    }
                    else
                    {
                        string handleMessage = "ConfigManager: Callback called with invalid handle";
                        // The callback handle must equal the one stored for this id. A mismatch is
                        // only asserted, and the action still runs.
                        bool assertOneTrue = hNotify == value.hNotify;
                        Debug.Assert(assertOneTrue, handleMessage);
                        switch (Action)
                        {
                        case _CM_NOTIFY_ACTION.CM_NOTIFY_ACTION_DEVICEINTERFACEARRIVAL:
                            value.action(value.deviceClass, Notification.Added);
                            break;
                        case _CM_NOTIFY_ACTION.CM_NOTIFY_ACTION_DEVICEINTERFACEREMOVAL:
                            value.action(value.deviceClass, Notification.Removed);
                            break;
                        default:
                            Debug.Fail("ConfigManager: Callback called with invalid action");
                            break;
                        }
                    }
                    GC.KeepAlive(this);
                    return 0;
                }
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

        private ConfigManager()
        {
            // -1 asks for the default concurrency level. 3 is only the initial capacity, so the
            // table can still grow.
            registrations_ = new ConcurrentDictionary<int, Data>(-1, 3);
            Debug.Assert(instance_ == null, "ConfigManager: Instance already exists");
            GC.KeepAlive(this);
        }
        
        private unsafe void UnregisterAll()
        {
            foreach (KeyValuePair<int, Data> pair in registrations_)
            {
                Data t = pair.Value;
                // Status codes are ignored, so every entry is attempted and the table is cleared
                // even if some releases fail.
                CM_Unregister_Notification(t.hNotify);
            }
            
            registrations_.Clear();
            GC.KeepAlive(this);
        }
        
        protected virtual void Dispose(bool disposing)
        {
            // Handles are released only on explicit disposal; with disposing false nothing
            // happens.
            if (disposing)
            {
                UnregisterAll();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        [DllImport("CfgMgr32.dll")]
        private static extern unsafe uint CM_Unregister_Notification(HCMNOTIFICATION__* NotifyContext);
        
        internal static ConfigManager? instance_ = null;

        /// <summary>
        /// Maps each registration id to its handle, device class and action. Callback reads it,
        /// while Unregister and UnregisterAll remove entries.
        /// </summary>
        readonly private ConcurrentDictionary<int, Data> registrations_;

        int nextId_ = 0;

        public enum DeviceClass
        {
            DisplayAdapter,
            DisplayMonitor
        }
        
        public enum Notification
        {
            Added,
            Removed
        }

        /// <summary>
        /// Holds the handle used for unregistering and for checking callbacks, plus the class and
        /// action passed back on each event.
        /// </summary>
        unsafe private struct Data
        {
            public HCMNOTIFICATION__* hNotify;
            public DeviceClass deviceClass;
            public Action<DeviceClass, Notification> action;
        }
    }
}
