/*
 * Lists the registry request kinds; Invalid is -1, so ReadValue is 0, WriteValue is 1 and
 * DeleteValue is 2.
 */
namespace ZALSAREL.Service.API.Registry;

public enum RegistryRequestType : int
{
	Invalid = -1,
	ReadValue,
	WriteValue,
	DeleteValue,
}
