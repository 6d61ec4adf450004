/*
 * Hands out the graphics controller through a locked resource wrapper, reports a driver mismatch,
 * and can be reset.
 */
namespace ZALSAREL.DeviceControl.GPU;

public interface IGraphicsControlFactory
{
    ILockedResource<IGraphicsController> GraphicsController { get; }
    bool IsDriverMismatch { get; }
    void Reset();
}
