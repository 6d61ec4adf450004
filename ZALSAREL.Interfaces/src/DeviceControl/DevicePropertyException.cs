namespace ZALSAREL.DeviceControl;

/// <summary>
/// Base exception for device property related errors.
/// Thrown when an operation cannot be completed for a property.
/// </summary>
public class DevicePropertyException(DevicePropertyId id) : ZALSARELException($"{id}");
