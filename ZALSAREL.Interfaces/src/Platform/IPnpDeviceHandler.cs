/*
 * Pairs creating a device, which reports success as a bool, with destroying it.
 */
namespace ZALSAREL.Platform
{
    public interface IPnpDeviceHandler
    {
        bool CreateDevice();
        void DestroyDevice();
    }
}
