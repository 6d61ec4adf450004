namespace ZALSAREL.Service.API {
    public partial class ServiceJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>> Create_ServiceRequestProcessTraceStartRequestData(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>>()
                {
                    ObjectCreator = static () => new global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ServiceRequestProcessTraceStartRequestDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ServiceRequestProcessTraceStartRequestDataSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ServiceRequestProcessTraceStartRequestDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>)obj).RequestData,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>)obj).RequestData = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>).GetProperty("RequestData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Id,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.ServiceRequestCategory>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Category,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Category = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Category",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ZALSAREL.Service.API.ServiceRequestCategory), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.Service.API.ServiceRequestCategory>(options, info2);

            return properties;
        }

        private void ServiceRequestProcessTraceStartRequestDataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStartRequestData> value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_RequestData = value.RequestData;
            if (__value_RequestData != null)
            {
                writer.WritePropertyName(PropName_requestData);
                ProcessTraceStartRequestDataSerializeHandler(writer, __value_RequestData);
            }

            writer.WriteNumber(PropName_id, value.Id);
            writer.WritePropertyName(PropName_category);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Category, this.ServiceRequestCategory);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>> ServiceRequestProcessTraceStopRequestData => _ServiceRequestProcessTraceStopRequestData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>>)Options.GetTypeInfo(typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>> Create_ServiceRequestProcessTraceStopRequestData(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>>()
                {
                    ObjectCreator = static () => new global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ServiceRequestProcessTraceStopRequestDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ServiceRequestProcessTraceStopRequestDataSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ServiceRequestProcessTraceStopRequestDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>)obj).RequestData,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>)obj).RequestData = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>).GetProperty("RequestData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Id,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.ServiceRequestCategory>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Category,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Category = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Category",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ZALSAREL.Service.API.ServiceRequestCategory), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.Service.API.ServiceRequestCategory>(options, info2);

            return properties;
        }

        private void ServiceRequestProcessTraceStopRequestDataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Process.ProcessTraceStopRequestData> value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_RequestData = value.RequestData;
            if (__value_RequestData != null)
            {
                writer.WritePropertyName(PropName_requestData);
                ProcessTraceStopRequestDataSerializeHandler(writer, __value_RequestData);
            }

            writer.WriteNumber(PropName_id, value.Id);
            writer.WritePropertyName(PropName_category);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Category, this.ServiceRequestCategory);

            writer.WriteEndObject();
        }
    }
}
