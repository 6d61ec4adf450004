/*
 * Registers, for System.Text.Json source generation, every type that the service's request and
 * response messages may carry, so that they can be serialized and deserialized from compile-time
 * metadata instead of reflection. The list covers primitives, the generic request and response
 * envelopes, and the data and enum types of the control, graphics, process, registry and system
 * categories. The source generator fills in this partial class with metadata for each listed type.
 * Callers pass this context, or one of its type-info properties, to JsonSerializer calls. A type
 * left off the list has no metadata here, so serializing it through this context does not succeed.
 */
using System.Management;
using System.Text.Json;
using System.Text.Json.Serialization;

using ZALSAREL.Platform;
using ZALSAREL.Processes;

namespace ZALSAREL.Service.API
{
    // These options apply to every listed type. Property names are written in camel case, so a
    // property named RequestType appears as "requestType" in the JSON. Null properties are left
    // out when writing. Enums are written by member name rather than by number, so renaming an
    // enum member changes the JSON text. Each closed generic such as
    // ServiceRequest<GraphicsRequestData> is listed on its own, because the generator only
    // produces metadata for the exact types named. A new payload type therefore needs entries both
    // for itself and for each envelope that wraps it.
    [JsonSourceGenerationOptions(
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        UseStringEnumConverter = true)]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(byte))]
    [JsonSerializable(typeof(short))]
    [JsonSerializable(typeof(ushort))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(uint))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(float))]
    [JsonSerializable(typeof(double))]
    [JsonSerializable(typeof(nint))]
    [JsonSerializable(typeof(global::System.Type))]
    [JsonSerializable(typeof(ServiceRequestCategory))]

    [JsonSerializable(typeof(IRequestData))]
    [JsonSerializable(typeof(IResponseData))]

    [JsonSerializable(typeof(PropertyValue))]

    [JsonSerializable(typeof(ServiceRequest))]
    [JsonSerializable(typeof(ServiceRequestData))]
    [JsonSerializable(typeof(ServiceRequest<ServiceRequestData>))]

    [JsonSerializable(typeof(ServiceResponse))]
    [JsonSerializable(typeof(ServiceResponseData))]
    [JsonSerializable(typeof(ServiceResponse<ServiceResponseData>))]

    // From "Control"
    [JsonSerializable(typeof(ZALSAREL.Service.API.Control.ControlRequestType))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Control.ControlRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Control.ControlResponseData))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.Control.ControlRequestData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.Control.ControlResponseData>))]

    // From "GraphicsControl"
    [JsonSerializable(typeof(ZALSAREL.DeviceControl.DevicePropertyGroupId))]
    [JsonSerializable(typeof(ZALSAREL.DeviceControl.DevicePropertyId))]
    [JsonSerializable(typeof(ZALSAREL.DeviceControl.DeviceUnit))]
    [JsonSerializable(typeof(ZALSAREL.DeviceControl.DeviceComponentId))]

    [JsonSerializable(typeof(ZALSAREL.Service.API.GraphicsControl.GraphicsRequestType))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyGroupRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyQueryResponseData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyResponseData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyWriteRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.GraphicsControl.GraphicsRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.GraphicsControl.GraphicsResponseData))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.GraphicsControl.GraphicsRequestData>))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyGroupRequestData>))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyRequestData>))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyWriteRequestData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.GraphicsControl.GraphicsResponseData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyResponseData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyQueryResponseData>))]

    // From "Process"
    [JsonSerializable(typeof(ZALSAREL.Service.API.Process.ProcessRequestType))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Process.ProcessTraceId))]

    [JsonSerializable(typeof(ZALSAREL.Service.API.Process.ProcessRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Process.ProcessTraceStartResponseData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Process.ProcessTraceStopResponseData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Process.ProcessTraceQueryResponseData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Process.ProcessResponseData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Process.ProcessTraceStartRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Process.ProcessTraceStopRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Process.ProcessTraceQueryRequestData))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.Process.ProcessRequestData>))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.Process.ProcessTraceQueryRequestData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.Process.ProcessResponseData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.Process.ProcessTraceStartResponseData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.Process.ProcessTraceStopResponseData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.Process.ProcessTraceQueryResponseData>))]

    // From "Registry"
    [JsonSerializable(typeof(ZALSAREL.Platform.RegistryLocation))]

    [JsonSerializable(typeof(ZALSAREL.Service.API.Registry.RegistryRequestType))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Registry.RegistryRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.Registry.RegistryResponseData))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.Registry.RegistryRequestData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.Registry.RegistryResponseData>))]

    // From "System"
    [JsonSerializable(typeof(ZALSAREL.Processes.ProcessInfo))]
    [JsonSerializable(typeof(ZALSAREL.Processes.ProcessUtilizationInfo))]

    [JsonSerializable(typeof(ZALSAREL.Service.API.System.SystemRequestType))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.System.SystemQueryRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.System.SystemQueryResponseData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData))]
    [JsonSerializable(typeof(ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationResponseData))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.System.SystemQueryRequestData>))]
    [JsonSerializable(typeof(ServiceRequest<ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.System.SystemQueryResponseData>))]
    [JsonSerializable(typeof(ServiceResponse<ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationResponseData>))]
    public partial class ServiceJsonSerializerContext : JsonSerializerContext
    {
    }
}
