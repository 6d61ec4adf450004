using ZALSAREL.Service.API.Control;
using ZALSAREL.Service.API.GraphicsControl;
using ZALSAREL.Service.API.Process;
using ZALSAREL.Service.API.Registry;
using ZALSAREL.Service.API.System;

using System.Text.Json.Serialization;

namespace ZALSAREL.Service.API
{
	// Shared

	[JsonSourceGenerationOptions(
		DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
		PropertyNamingPolicy =  JsonKnownNamingPolicy.CamelCase,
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
	[JsonSerializable(typeof(Type))]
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

	[JsonSerializable(typeof(DeviceControl.DevicePropertyGroupId))]
	[JsonSerializable(typeof(DeviceControl.DevicePropertyId))]
	[JsonSerializable(typeof(DeviceControl.DeviceUnit))]
	[JsonSerializable(typeof(DeviceControl.DeviceComponentId))]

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
	[JsonSerializable(typeof(Platform.RegistryLocation))]
	[JsonSerializable(typeof(RegistryRequestType))]
	[JsonSerializable(typeof(RegistryRequestData))]
	[JsonSerializable(typeof(RegistryResponseData))]
	[JsonSerializable(typeof(ServiceRequest<RegistryRequestData>))]
	[JsonSerializable(typeof(ServiceResponse<RegistryResponseData>))]

	// System
	[JsonSerializable(typeof(SystemRequestType))]
	[JsonSerializable(typeof(Processes.ProcessInfo))]
	[JsonSerializable(typeof(Processes.ProcessUtilizationInfo))]
	[JsonSerializable(typeof(SystemQueryRequestData))]
	[JsonSerializable(typeof(SystemProcessesByGpuUtilizationRequestData))]
	[JsonSerializable(typeof(SystemQueryResponseData))]
	[JsonSerializable(typeof(SystemProcessesByGpuUtilizationResponseData))]

	[JsonSerializable(typeof(ServiceRequest<SystemQueryRequestData>))]
	[JsonSerializable(typeof(ServiceRequest<SystemProcessesByGpuUtilizationRequestData>))]
	[JsonSerializable(typeof(ServiceResponse<SystemQueryResponseData>))]
	[JsonSerializable(typeof(ServiceResponse<SystemProcessesByGpuUtilizationResponseData>))]

	// All generic serialization must be done here!
	public partial class ServiceJsonSerializerContext : JsonSerializerContext { }
}
