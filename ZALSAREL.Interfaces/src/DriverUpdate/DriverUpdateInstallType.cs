/*
 * How a driver install runs; Express is 0, which InstallUpdates also uses as its default.
 */
namespace ZALSAREL.DriverUpdate;

public enum DriverUpdateInstallType
{
    Express = 0,
    Custom = 1,
    Clean = 2
}
