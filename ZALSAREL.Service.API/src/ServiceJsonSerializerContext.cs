/*
 * Supplies System.Text.Json metadata and fast write paths for the ServiceRequest<T> envelopes that
 * carry control and graphics-property request data, so they can be serialized without
 * reflection-based discovery. For each envelope type there is a pattern: a public lazily cached
 * JsonTypeInfo property that resolves through Options; a Create_ method that builds the object
 * contract; a PropInit method that describes the three properties RequestData, Id and Category;
 * and a SerializeHandler that writes those same three properties directly to a Utf8JsonWriter. The
 * handlers reuse shared property-name fields and the context's ServiceRequestCategory metadata, so
 * every envelope variant produces the same outer JSON shape.
 */
#pragma warning disable CS8618 // Non-nullable field/property must contain a non-null value when exiting constructor

namespace ZALSAREL.Service.API
{
    using global::System;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::System.CodeDom.Compiler;

    using global::ZALSAREL.DeviceControl;
    using global::ZALSAREL.Platform;
    using global::ZALSAREL.Processes;
    using global::ZALSAREL.Service.API.Control;
    using global::ZALSAREL.Service.API.GraphicsControl;
    using global::ZALSAREL.Service.API.Process;
    using global::ZALSAREL.Service.API.Registry;
    using global::ZALSAREL.Service.API.System;

    public partial class ServiceJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property contract for ServiceRequest&lt;ControlRequestData&gt;, which the
        /// runtime uses for deserialization and for any path that does not take the fast
        /// SerializeHandler.
        /// </summary>
        private static JsonPropertyInfo[] ServiceRequestControlRequestDataPropInit(JsonSerializerOptions options)
        {

            // The array size must match the number of infoN entries below; adding a property to
            // ServiceRequest means growing this array and adding another entry.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            // RequestData is declared on the generic type, so its getter and setter cast to
            // ServiceRequest<ControlRequestData>. The getter, setter and attribute-provider
            // lambdas are static and capture nothing. Null Converter and NumberHandling mean the
            // options' defaults apply.
            JsonPropertyInfoValues<ControlRequestData> info0 = new JsonPropertyInfoValues<ControlRequestData>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ServiceRequest<ControlRequestData>),
                Converter = null,
                Getter = static (obj) => ((ServiceRequest<ControlRequestData>)obj).RequestData,
                Setter = static (obj, value) => ((ServiceRequest<ControlRequestData>)obj).RequestData = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ServiceRequest<ControlRequestData>).GetProperty("RequestData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ControlRequestData), global::System.Array.Empty<global::System.Type>(), null)
            };
            // CreatePropertyInfo binds these values to the given options; the resulting order
            // (RequestData, Id, Category) is also the order the serialize handler writes.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Id and Category are declared on the non-generic ServiceRequest, so their accessors
            // cast to that type rather than to the generic envelope.
            JsonPropertyInfoValues<uint> info1 = new JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ServiceRequest),
                Converter = null,
                Getter = static (obj) => ((ServiceRequest)obj).Id,
                Setter = static (obj, value) => ((ServiceRequest)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ServiceRequest).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // AttributeProviderFactory finds the property by name, exact type and an empty
            // index-parameter list, so attribute lookup by reflection happens only when it is
            // requested.
            JsonPropertyInfoValues<ServiceRequestCategory> info2 = new JsonPropertyInfoValues<ServiceRequestCategory>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ServiceRequest),
                Converter = null,
                Getter = static (obj) => ((ServiceRequest)obj).Category,
                Setter = static (obj, value) => ((ServiceRequest)obj).Category = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Category",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ServiceRequest).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ServiceRequestCategory), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// Fast write path for ServiceRequest&lt;ControlRequestData&gt;. It must stay in step with
        /// the PropInit contract, because it bypasses that metadata when writing.
        /// </summary>
        private void ServiceRequestControlRequestDataSerializeHandler(Utf8JsonWriter writer, ServiceRequest<ControlRequestData>? value)
        {
            // A null envelope becomes a JSON null token rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // RequestData is read once into a local so that the null test and the nested write see
            // the same instance.
            global::ZALSAREL.Service.API.Control.ControlRequestData? __value_requestData = value.RequestData;
            // A null RequestData is omitted entirely instead of being written as null. For
            // example, Id 7 with no request data yields an object containing only the id and
            // category members.
            if (__value_requestData != null)
            {
                writer.WritePropertyName(PropName_requestData);
                this.ControlRequestDataSerializeHandler(writer, __value_requestData);
            }

            // Id is a uint, so it is written as a plain JSON number with no quoting or range
            // handling.
            writer.WriteNumber(PropName_id, value.Id);
            writer.WritePropertyName(PropName_category);
            // Category is routed through the context's ServiceRequestCategory type info, so
            // whatever converter that metadata uses also controls the enum's JSON form here.
            JsonSerializer.Serialize(writer, value.Category, this.ServiceRequestCategory);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for
        /// a given type.
        /// </summary>
        public JsonTypeInfo<ServiceRequest<GraphicsPropertyGroupRequestData>> ServiceRequestGraphicsPropertyGroupRequestData => _ServiceRequestGraphicsPropertyGroupRequestData ??= (JsonTypeInfo<ServiceRequest<GraphicsPropertyGroupRequestData>>)Options.GetTypeInfo(typeof(ServiceRequest<GraphicsPropertyGroupRequestData>));

        /// <summary>
        /// Called when Options resolves ServiceRequest&lt;GraphicsPropertyGroupRequestData&gt;. If
        /// a converter is registered at runtime for this type, that converter's type info is used
        /// and the object contract below is skipped.
        /// </summary>
        private JsonTypeInfo<ServiceRequest<GraphicsPropertyGroupRequestData>> Create_ServiceRequestGraphicsPropertyGroupRequestData(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ServiceRequest<GraphicsPropertyGroupRequestData>>(options, out JsonTypeInfo<ServiceRequest<GraphicsPropertyGroupRequestData>>? jsonTypeInfo))
            {
                // The object is created through its parameterless constructor, and properties are
                // assigned afterwards through the setters from PropInit. The initializer ignores
                // its argument and uses the options captured from this method.
                JsonObjectInfoValues<ServiceRequest<GraphicsPropertyGroupRequestData>> objectInfo = new JsonObjectInfoValues<ServiceRequest<GraphicsPropertyGroupRequestData>>
                {
                    ObjectCreator = static () => new ServiceRequest<GraphicsPropertyGroupRequestData>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ServiceRequestGraphicsPropertyGroupRequestDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(ServiceRequest<GraphicsPropertyGroupRequestData>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ServiceRequestGraphicsPropertyGroupRequestDataSerializeHandler
                };

                // The property initializer and the serialize handler are attached here, and
                // property metadata is built only when it is first needed.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ServiceRequest<GraphicsPropertyGroupRequestData>>(options, objectInfo);
                // A null NumberHandling leaves number handling to the options rather than
                // overriding it for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // OriginatingResolver is set on both branches, so the type info reports this context
            // as its source even when a runtime converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same three-property layout as the control-request contract; only the RequestData type
        /// and its declaring generic type differ.
        /// </summary>
        private static JsonPropertyInfo[] ServiceRequestGraphicsPropertyGroupRequestDataPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            // The RequestData accessors cast to ServiceRequest<GraphicsPropertyGroupRequestData>;
            // if the wrong envelope type reached them, the cast would throw InvalidCastException.
            JsonPropertyInfoValues<GraphicsPropertyGroupRequestData> info0 = new JsonPropertyInfoValues<GraphicsPropertyGroupRequestData>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ServiceRequest<GraphicsPropertyGroupRequestData>),
                Converter = null,
                Getter = static obj => ((ServiceRequest<GraphicsPropertyGroupRequestData>)obj).RequestData,
                Setter = static (obj, value) => ((ServiceRequest<GraphicsPropertyGroupRequestData>)obj).RequestData = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ServiceRequest<GraphicsPropertyGroupRequestData>).GetProperty("RequestData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(GraphicsPropertyGroupRequestData), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // The Id and Category entries are identical to those of the control variant, because
            // both properties come from the shared non-generic base.
            JsonPropertyInfoValues<uint> info1 = new JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ServiceRequest),
                Converter = null,
                Getter = static obj => ((ServiceRequest)obj).Id,
                Setter = static (obj, value) => ((ServiceRequest)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ServiceRequest).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            JsonPropertyInfoValues<ServiceRequestCategory> info2 = new JsonPropertyInfoValues<ServiceRequestCategory>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ServiceRequest),
                Converter = null,
                Getter = static obj => ((ServiceRequest)obj).Category,
                Setter = static (obj, value) => ((ServiceRequest)obj).Category = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Category",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ServiceRequest).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ServiceRequestCategory), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// Fast write path for the graphics-property-group envelope. It mirrors the control handler
        /// and differs only in the nested RequestData handler it calls.
        /// </summary>
        private void ServiceRequestGraphicsPropertyGroupRequestDataSerializeHandler(Utf8JsonWriter writer, ServiceRequest<GraphicsPropertyGroupRequestData>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // A null request payload is skipped, so the output has no requestData member instead
            // of a null value.
            global::ZALSAREL.Service.API.GraphicsControl.GraphicsPropertyGroupRequestData? __value_requestData = value.RequestData;
            if (__value_requestData != null)
            {
                writer.WritePropertyName(PropName_requestData);
                GraphicsPropertyGroupRequestDataSerializeHandler(writer, __value_requestData);
            }

            // Id and Category are always written, in the same order and under the same name fields
            // as in the control handler.
            writer.WriteNumber(PropName_id, value.Id);
            writer.WritePropertyName(PropName_category);
            // Category goes through the same cached ServiceRequestCategory metadata as the other
            // envelope, which keeps its JSON form identical across request types.
            JsonSerializer.Serialize(writer, value.Category, ServiceRequestCategory);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Resolved on first access through Options.GetTypeInfo and then cached in the backing
        /// field. Later reads return the cached instance without going back to the options.
        /// </summary>
        public JsonTypeInfo<ServiceRequest<GraphicsPropertyRequestData>> ServiceRequestGraphicsPropertyRequestData => _ServiceRequestGraphicsPropertyRequestData ??= (JsonTypeInfo<ServiceRequest<GraphicsPropertyRequestData>>)Options.GetTypeInfo(typeof(ServiceRequest<GraphicsPropertyRequestData>));
    }
}
#pragma warning restore CS8618
