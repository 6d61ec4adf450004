namespace ZALSAREL.Service.API.Pipe;

public sealed class ClientServiceParameters
{
    public static ClientServiceParameters Default { get; } = new();

    /// <summary>
    /// How long a client waits for the server to accept its connection.
    /// </summary>
    public TimeSpan TimeOut { get; init; } = ServicePipe.ClientDefaultTimeOut;
}
