/*
 * Exposes a CPU controller, through which the processors are reached as device components.
 */
namespace ZALSAREL.DeviceControl.CPU;

public interface ICPUControlFactory
{
    ICPUController CPUController { get; }
}
