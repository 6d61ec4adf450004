namespace ZALSAREL.Wrappers.Win32;

/// <summary>
/// The cfgmgr32 notification actions that ConfigManager's callback tells apart.
/// </summary>
internal enum _CM_NOTIFY_ACTION
{
    CM_NOTIFY_ACTION_DEVICEINTERFACEARRIVAL = 0,
    CM_NOTIFY_ACTION_DEVICEINTERFACEREMOVAL = 1,
}
