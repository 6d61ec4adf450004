/*
 * Lists the graphics request kinds; Invalid is -1, so GroupRefresh is 0 and each later kind counts
 * up to Ping at 5.
 */
namespace ZALSAREL.Service.API.GraphicsControl;

public enum GraphicsRequestType : int
{
	Invalid = -1
	, GroupRefresh
	, GroupReset
	, PropertyQuery
	, PropertyRead
	, PropertyWrite
	, Ping
}
