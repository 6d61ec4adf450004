/*
 * Declares a System.Text.Json source-generation context that produces serialization metadata at
 * build time for the service API's wire types, so they can be serialized without runtime
 * reflection. The types are registered in groups: primitives, the base service request and
 * response envelopes, then the control, graphics, process, registry and system payloads. Each
 * group also registers the closed generic forms ServiceRequest<T> and ServiceResponse<T> for its
 * payload types, because the generator needs metadata for each constructed generic type it is
 * asked to handle. The class is partial and empty here; the source generator supplies its members.
 * A type with no JsonSerializable entry here has no metadata in this context, so serializing or
 * deserializing it through the context fails. Adding a new payload type therefore means
 * registering the payload, its enums, and its request or response envelope below.
 */
using ZALSAREL.DeviceControl;
using ZALSAREL.Platform;
using ZALSAREL.Processes;
using ZALSAREL.Service.API.Control;
using ZALSAREL.Service.API.GraphicsControl;
using ZALSAREL.Service.API.Process;
using ZALSAREL.Service.API.Registry;
using ZALSAREL.Service.API.System;
using System.Text.Json.Serialization;

namespace ZALSAREL.Service.API;

// These options apply to every type registered on this context. UseStringEnumConverter writes
// enums such as ControlRequestType by member name instead of by number, so renaming an enum member
// changes the JSON that peers must send and accept. CamelCase naming turns a property named
// RequestType into "requestType" on the wire. WhenWritingNull leaves null-valued properties out of
// the output entirely rather than writing null; when reading, a missing property keeps the default
// value of its type.
[JsonSourceGenerationOptions(UseStringEnumConverter = true, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]

// Primitives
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

// Service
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
[JsonSerializable(typeof(DevicePropertyGroupId))]
[JsonSerializable(typeof(DevicePropertyId))]
[JsonSerializable(typeof(DeviceUnit))]
[JsonSerializable(typeof(DeviceComponentId))]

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
[JsonSerializable(typeof(RegistryLocation))]
[JsonSerializable(typeof(RegistryRequestType))]
[JsonSerializable(typeof(RegistryRequestData))]
[JsonSerializable(typeof(RegistryResponseData))]
[JsonSerializable(typeof(ServiceRequest<RegistryRequestData>))]
[JsonSerializable(typeof(ServiceResponse<RegistryResponseData>))]

// System
[JsonSerializable(typeof(SystemRequestType))]
[JsonSerializable(typeof(ProcessInfo))]
[JsonSerializable(typeof(ProcessUtilizationInfo))]
[JsonSerializable(typeof(SystemQueryRequestData))]
[JsonSerializable(typeof(SystemProcessesByGpuUtilizationRequestData))]
[JsonSerializable(typeof(SystemQueryResponseData))]
[JsonSerializable(typeof(SystemProcessesByGpuUtilizationResponseData))]
[JsonSerializable(typeof(ServiceRequest<SystemQueryRequestData>))]
[JsonSerializable(typeof(ServiceRequest<SystemProcessesByGpuUtilizationRequestData>))]
[JsonSerializable(typeof(ServiceResponse<SystemQueryResponseData>))]
[JsonSerializable(typeof(ServiceResponse<SystemProcessesByGpuUtilizationResponseData>))]
public partial class ServiceJsonSerializerContext : JsonSerializerContext
{
}
