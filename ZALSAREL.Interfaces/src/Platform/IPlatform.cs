using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZALSAREL.Reactive;

namespace ZALSAREL.Platform;

/// <summary>
/// Represents the platform, and provides APis for various functionality.
/// </summary>
public interface IPlatform
{
    /// <summary>
    /// <see cref="IValueObservable{T}"/> over <see cref="PlatformSessionState"/> values.
    /// </summary>
    IValueObservable<PlatformSessionState> SessionState { get; }

    /// <summary>
    /// Resets the session state.
    /// </summary>
    void ResetSessionState();

    /// <summary>
    /// Gets platform information based on the specified info type.
    /// </summary>
    /// <param name="info">Type of information to get.</param>
    /// <returns>Platform info.</returns>
    string GetPlatformInfo(PlatformInfo info);

    /// <summary>
    /// Like GetPlatformInfo, but it yields each value with an index. Index is nullable, so
    /// consumers must handle entries that carry none.
    /// </summary>
    IEnumerable<(int? Index, string Value)> GetPlatformInfoWithIndex(PlatformInfo info);

    /// <summary>
    /// Checks whether the device is connected to a network.
    /// </summary>
    bool IsConnectedToNetwork { get; }

    /// <summary>
    /// Event for when the network availability has changed.
    /// </summary>
    event EventHandler<NetworkAvailabilityChangedEventArgs> NetworkAvailabilityChanged;

    /// <summary>
    /// Checks whether the platform is configured to read text left to right (as opposed to right to left).
    /// Relates to FlowDirection.
    /// </summary>
    /// <remarks>
    /// https://msdn.microsoft.com/en-us/library/system.windows.flowdirection(v=vs.110).aspx
    /// </remarks>
    bool IsLeftToRight { get; }

    /// <summary>
    /// Shuts down the platform.
    /// </summary>
    /// <param name="restart">If <see langword="true"/> restarts the session; otherwise exits ZALSAREL.</param>
    void ShutdownPlatform(bool restart);

    /// <summary>
    /// A <see cref="Task"/> that completes once all pending asynchronous operations have completed.
    /// </summary>
    public Task WhenReadyAsync => Task.CompletedTask;
}

/// <summary>
/// Contains information about the <see cref="IPlatform.NetworkAvailabilityChanged"/> event.
/// </summary>
/// <remarks>
/// Initializes a new instance of the <see cref="NetworkAvailabilityChangedEventArgs"/> class.
/// </remarks>
/// <param name="isAvailable">Whether the network is connected.</param>
public class NetworkAvailabilityChangedEventArgs(bool isAvailable) : EventArgs
{
    /// <summary>
    /// Gets a value indicating whether the network is available.
    /// </summary>
    public bool IsAvailable { get; } = isAvailable;
}

/// <summary>
/// The value name becomes the whole exception message with no added text. The registry and storage
/// exceptions below follow the same pattern, except StorageDataNotFound.
/// </summary>
public class RegistryValueNotFoundException : ZALSARELException
{
    public RegistryValueNotFoundException()
    {
    }

    public RegistryValueNotFoundException(string valueName)
        : base(valueName)
    {
    }
}

/// <summary>
/// Passes the value name through as the message.
/// </summary>
public class RegistryValueIsIncorrectTypeException : ZALSARELException
{
    public RegistryValueIsIncorrectTypeException()
    {
    }

    public RegistryValueIsIncorrectTypeException(string valueName)
        : base(valueName)
    {
    }
}

/// <summary>
/// Passes the location name through as the message.
/// </summary>
public class RegistryLocationIsInvalidException : ZALSARELException
{
    public RegistryLocationIsInvalidException()
    {
    }

    public RegistryLocationIsInvalidException(string locationName)
        : base(locationName)
    {
    }
}

/// <summary>
/// Passes the path through as the message.
/// </summary>
public class RegistryPathIsInvalidException : ZALSARELException
{
    public RegistryPathIsInvalidException()
    {
    }

    public RegistryPathIsInvalidException(string path)
        : base(path)
    {
    }
}

/// <summary>
/// Passes the rejected name through as the message.
/// </summary>
public class StorageInvalidName : ZALSARELException
{
    public StorageInvalidName()
    {
    }

    public StorageInvalidName(string name)
        : base(name)
    {
    }
}

public class StorageDataNotFound : ZALSARELException
{
    public StorageDataNotFound()
    {
    }

    /// <summary>
    /// Prefixes the name, so "cache" gives the message "Storage data not found: cache".
    /// </summary>
    public StorageDataNotFound(string name)
        : base("Storage data not found: " + name)
    {
    }
}
