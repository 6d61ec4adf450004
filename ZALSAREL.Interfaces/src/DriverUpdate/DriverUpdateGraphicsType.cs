/*
 * Driver type to install; NotApplicable is 0 and is the default.
 */
namespace ZALSAREL.DriverUpdate;

public enum DriverUpdateGraphicsType
{ 
    NotApplicable = 0,
    Pro = 1,
    Client = 2
}
