namespace ZALSAREL.Service.API.Pipe;

public sealed class ServerServiceParameters
{
    public static ServerServiceParameters Default { get; } = new();

    /// <summary>
    /// How many clients one pipe serves at once (-1: as many as the system allows).
    /// </summary>
    public int InstanceCount { get; init; } = ServicePipe.ServerDefaultInstanceCount;
}
