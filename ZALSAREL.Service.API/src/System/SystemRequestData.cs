/*
 * Payloads of System requests. The server reads the base type to check Type, then reads the same
 * message as the derived request for its arguments.
 */
using ZALSAREL.Processes;

namespace ZALSAREL.Service.API.System;

[Serializable]
public class SystemQueryRequestData : IRequestData
{
    public SystemRequestType Type { get; set; } = SystemRequestType.Invalid;
}

/// <summary>
/// The arguments of <see cref="IProcessUtilization.GetProcessesByGpuUtilization"/>.
/// </summary>
[Serializable]
public class SystemProcessesByGpuUtilizationRequestData : SystemQueryRequestData
{
    public float UtilizationThreshold { get; set; }

    /// <summary>
    /// These defaults match the client method's defaults.
    /// </summary>
    public int MaxProcessCount { get; set; } = 10;

    public int SamplePeriodInMs { get; set; } = 100;
}

[Serializable]
public class SystemQueryResponseData : IResponseData
{
}

[Serializable]
public class SystemProcessesByGpuUtilizationResponseData : SystemQueryResponseData
{
    public ProcessUtilizationInfo[] Processes { get; set; } = [];
}
