/*
 * Lists the system request kinds; Invalid is -1, so GetProcessesByGpuUtilization is 0.
 */
namespace ZALSAREL.Service.API.System;

public enum SystemRequestType : int
{
	Invalid = -1, GetProcessesByGpuUtilization
}
