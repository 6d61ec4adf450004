namespace ZALSAREL.Service.API.Process;

/// <summary>
/// Identifies one process trace that the service runs for a client.
/// </summary>
[Serializable]
public class ProcessTraceId
{
    public Guid Value { get; set; } = Guid.NewGuid();
}
