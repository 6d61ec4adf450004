/*
 * Wraps a native device-information list handle and one device-information record pointer,
 * exposing the device's class, its id and a registry path looked up on first read; Dispose
 * releases both native resources.
 */
using System;
using ZALSAREL.Logging;
using static ZALSAREL.Wrappers.Win32.Win32;

namespace ZALSAREL.Wrappers.Win32;

public unsafe sealed partial class RegistryDeviceInfo : IDisposable
{
    private RegistryDeviceInfoClasses class_;
    private _SP_DEVINFO_DATA* devInfoData_;
    private void* hDevInfo_;
    private RegistryDeviceId id_;
    private string? registryPath_;
    private ILogger logger_;

    private void DestroyDeviceInfo()
    {
        // Each pointer is set to null after release, so a repeated call skips work already done.
        if (devInfoData_ != null)
        {
            delete(devInfoData_, 32ul);
            devInfoData_ = null;
        }

        if (hDevInfo_ != null)
        {
            SetupDiDestroyDeviceInfoList(hDevInfo_);
            hDevInfo_ = null;
        }

    }

    public RegistryDeviceInfoClasses Class
    {
        get => class_;
    }

    public RegistryDeviceId Id
    {
        get => id_;
    }

    public string RegistryPath
    {
        get
        {
            // The path is looked up once and cached, so later reads reuse the stored string.
            if (registryPath_ == null)
            {
                registryPath_ = GetRegistryPath();
            }

            return registryPath_;
        }
    }

    protected void Dispose(bool deleteManagedStateToo)
    {
        // Native resources are freed only when this is called with true.
        if (deleteManagedStateToo)
        {
            DestroyDeviceInfo();
        }

    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
