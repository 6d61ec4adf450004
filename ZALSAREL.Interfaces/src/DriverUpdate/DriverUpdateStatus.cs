/*
 * Results of driver update steps. None is -1, so the default 0 is Success; plain errors sit at 5
 * to 7 and internal errors at 8 to 10.
 */
namespace ZALSAREL.DriverUpdate;

public enum DriverUpdateStatus
{
    None = -1,
    Success = 0,
    UpdatesAvailable = 1,
    Installed = 2,
    RebootRequired = 3,
    Canceled = 4,
    Error = 5,
    Error_GenericDownloadIssue = 6,
    Error_NoInternetConnection = 7,
    InternalError = 8,
    InternalError_DsaNotInstalled = 9,
    InternalError_Service = 10
}
