/*
 * Lists the control request kinds; Invalid is -1, so Ping gets value 0.
 */
namespace ZALSAREL.Service.API.Control;

public enum ControlRequestType : int
{
	Invalid = -1
	,Ping
}
