/*
 * Declares a source-generated System.Text.Json serializer context that holds compile-time
 * serialization metadata for the service's request and response types, grouped by category: base,
 * control, device control, graphics, process, registry and system. The source generator completes
 * this partial class with a JsonTypeInfo for each listed type, and callers pass that to
 * JsonSerializer in place of reflection-based metadata. Each closed generic such as
 * ServiceRequest<GraphicsPropertyRequestData> is listed on its own, because the generator only
 * builds metadata for the exact constructed types named. A new payload type therefore needs its
 * data type and its wrapped request and response forms added here, or this context has no metadata
 * to serialize it with.
 */
using System.Text.Json.Serialization;
using ZALSAREL.Service.API.Control;
using ZALSAREL.Service.API.GraphicsControl;
using ZALSAREL.Service.API.Process;
using ZALSAREL.Service.API.Registry;
using ZALSAREL.Service.API.System;

namespace ZALSAREL.Service.API;

// These options apply to every type listed below. Enums are written as their member names rather
// than numbers, properties holding null are left out when writing, and property names are
// camelCased, so a property named RequestType appears as "requestType". Because nulls are dropped,
// a reader must treat a missing property as null. Changing any option changes the JSON that both
// ends exchange. The primitive types and System.Type at the top of the list get their own
// metadata, so they can be serialized directly through this context.
[JsonSourceGenerationOptions(UseStringEnumConverter = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
// Built-in types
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
// Base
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
// Control
[JsonSerializable(typeof(ControlRequestType))]
[JsonSerializable(typeof(ControlRequestData))]
[JsonSerializable(typeof(ControlResponseData))]
[JsonSerializable(typeof(ServiceRequest<ControlRequestData>))]
[JsonSerializable(typeof(ServiceResponse<ControlResponseData>))]
// DeviceControl
[JsonSerializable(typeof(ZALSAREL.DeviceControl.DevicePropertyGroupId))]
[JsonSerializable(typeof(ZALSAREL.DeviceControl.DevicePropertyId))]
[JsonSerializable(typeof(ZALSAREL.DeviceControl.DeviceUnit))]
[JsonSerializable(typeof(ZALSAREL.DeviceControl.DeviceComponentId))]
// GraphicsControl
[JsonSerializable(typeof(GraphicsRequestType))]
[JsonSerializable(typeof(GraphicsPropertyGroupRequestData))]
[JsonSerializable(typeof(GraphicsPropertyQueryResponseData))]
[JsonSerializable(typeof(GraphicsPropertyRequestData))]
[JsonSerializable(typeof(GraphicsPropertyResponseData))]
[JsonSerializable(typeof(GraphicsPropertyWriteRequestData))]
[JsonSerializable(typeof(GraphicsRequestData))]
[JsonSerializable(typeof(GraphicsResponseData))]
[JsonSerializable(typeof(ServiceRequest<GraphicsRequestData>))]
[JsonSerializable(typeof(ServiceRequest<GraphicsPropertyGroupRequestData>))]
[JsonSerializable(typeof(ServiceRequest<GraphicsPropertyRequestData>))]
[JsonSerializable(typeof(ServiceRequest<GraphicsPropertyWriteRequestData>))]
[JsonSerializable(typeof(ServiceResponse<GraphicsResponseData>))]
[JsonSerializable(typeof(ServiceResponse<GraphicsPropertyResponseData>))]
[JsonSerializable(typeof(ServiceResponse<GraphicsPropertyQueryResponseData>))]
// Process
[JsonSerializable(typeof(ProcessRequestType))]
[JsonSerializable(typeof(ProcessTraceId))]
[JsonSerializable(typeof(ProcessRequestData))]
[JsonSerializable(typeof(ProcessTraceStartResponseData))]
[JsonSerializable(typeof(ProcessTraceStopResponseData))]
[JsonSerializable(typeof(ProcessTraceQueryResponseData))]
[JsonSerializable(typeof(ProcessResponseData))]
[JsonSerializable(typeof(ProcessTraceStartRequestData))]
[JsonSerializable(typeof(ProcessTraceStopRequestData))]
[JsonSerializable(typeof(ProcessTraceQueryRequestData))]
[JsonSerializable(typeof(ServiceRequest<ProcessRequestData>))]
[JsonSerializable(typeof(ServiceRequest<ProcessTraceStartRequestData>))]
[JsonSerializable(typeof(ServiceRequest<ProcessTraceStopRequestData>))]
[JsonSerializable(typeof(ServiceRequest<ProcessTraceQueryRequestData>))]
[JsonSerializable(typeof(ServiceResponse<ProcessResponseData>))]
[JsonSerializable(typeof(ServiceResponse<ProcessTraceStartResponseData>))]
[JsonSerializable(typeof(ServiceResponse<ProcessTraceStopResponseData>))]
[JsonSerializable(typeof(ServiceResponse<ProcessTraceQueryResponseData>))]
// Registry
[JsonSerializable(typeof(ZALSAREL.Platform.RegistryLocation))]
[JsonSerializable(typeof(RegistryRequestType))]
[JsonSerializable(typeof(RegistryRequestData))]
[JsonSerializable(typeof(RegistryResponseData))]
[JsonSerializable(typeof(ServiceRequest<RegistryRequestData>))]
[JsonSerializable(typeof(ServiceResponse<RegistryResponseData>))]
// System
[JsonSerializable(typeof(SystemRequestType))]
[JsonSerializable(typeof(ZALSAREL.Processes.ProcessInfo))]
[JsonSerializable(typeof(ZALSAREL.Processes.ProcessUtilizationInfo))]
[JsonSerializable(typeof(SystemQueryRequestData))]
[JsonSerializable(typeof(SystemProcessesByGpuUtilizationRequestData))]
[JsonSerializable(typeof(SystemQueryResponseData))]
[JsonSerializable(typeof(SystemProcessesByGpuUtilizationResponseData))]
[JsonSerializable(typeof(ServiceRequest<SystemQueryRequestData>))]
[JsonSerializable(typeof(ServiceRequest<SystemProcessesByGpuUtilizationRequestData>))]
[JsonSerializable(typeof(ServiceResponse<SystemQueryResponseData>))]
[JsonSerializable(typeof(ServiceResponse<SystemProcessesByGpuUtilizationResponseData>))]
public partial class ServiceJsonSerializerContext : JsonSerializerContext {}
