/*
 * Builds System.Text.Json metadata for two closed request envelopes: ServiceRequest over
 * SystemProcessesByGpuUtilizationRequestData and ServiceRequest over SystemQueryRequestData. Each
 * Create_ method either takes type info built around a converter registered in the options, or
 * assembles object metadata. That metadata's property list comes from the matching PropInit
 * method, and this context is then stamped as the resolver. The fast serialize handler writes the
 * envelope directly: the optional RequestData first, then Id, then Category. The public property
 * fetches its type info from Options once and caches it.
 */
namespace ZALSAREL.Service.API
{
    public partial class ServiceJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// The options passed in are the same ones captured for the property initializer, so the
        /// property metadata is always built against the options this type info belongs to.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>> Create_ServiceRequestSystemProcessesByGpuUtilizationRequestData(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for this exact envelope type, the helper
            // returns type info built around it. The block below is then skipped, so PropInit and
            // the fast serialize handler are not wired in for it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>> jsonTypeInfo))
            {
                // Gathers what CreateObjectInfo needs: how to construct an instance, how to
                // discover its properties, and how to write it quickly.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>>
                {
                    // Deserialization creates the envelope with its parameterless constructor and
                    // fills it through the PropInit setters. There is no parameterized-constructor
                    // path, so the constructor entries are null except for the reflection lookup
                    // that exposes constructor attributes.
                    ObjectCreator = () => new global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ServiceRequestSystemProcessesByGpuUtilizationRequestDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = ServiceRequestSystemProcessesByGpuUtilizationRequestDataSerializeHandler
                };

                // The property initializer lambda is stored, not called here; the library invokes
                // it later with the captured options when the metadata is configured.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null applies no type-level override, so number handling comes from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both paths, including the custom-converter one, so the returned type
            // info always names this context as its originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns three descriptors in the order RequestData, Id, Category, matching the serialize
        /// handler's write order. Each descriptor pairs a typed getter and setter with a reflection
        /// factory that only exposes the property's attributes.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ServiceRequestSystemProcessesByGpuUtilizationRequestDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size is fixed at three, so an added envelope member needs a larger array and a
            // new descriptor, or metadata-driven reading and writing will not see it.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // RequestData is declared on the closed generic type, so its getter and setter cast to
            // that type. The null-forgiving operators let a null payload flow through unchanged.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>
            {
                // There is no ignore condition, JsonInclude or custom JSON name, so the member
                // name is "RequestData", changed only by a naming policy in the options.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>)obj).RequestData!,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>)obj).RequestData = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>).GetProperty("RequestData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData), global::System.Type.EmptyTypes, null)
            };
            // Converter is null, so the converter for the payload type is resolved from these
            // options when the property info is created.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>(options, info0);

            // Id is a uint accessed through the non-generic ServiceRequest. The getter and setter
            // cast the object to that type, so they work only on instances usable as a
            // ServiceRequest.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>
            {
                // With no converter or number-handling override, Id's JSON form depends only on
                // the options.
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
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Type.EmptyTypes, null)
            };
            // Stored in the second slot so the array order matches the handler's write order.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info1);

            // Category is typed ServiceRequestCategory and, like Id, is read and written through
            // the non-generic ServiceRequest.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.ServiceRequestCategory>
            {
                // Converter is null, so Category uses whatever converter the options supply for
                // ServiceRequestCategory.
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
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ZALSAREL.Service.API.ServiceRequestCategory), global::System.Type.EmptyTypes, null)
            };
            // This fills the last of the three slots.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.Service.API.ServiceRequestCategory>(options, info2);

            // The array becomes the property list of the object type info built in
            // Create_ServiceRequestSystemProcessesByGpuUtilizationRequestData.
            return properties;
        }

        /// <summary>
        /// Writes straight to the Utf8JsonWriter using name fields of this context, without walking
        /// the property metadata.
        /// </summary>
        private void ServiceRequestSystemProcessesByGpuUtilizationRequestDataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>? value)
        {
            // A null envelope is written as a JSON null literal, not as an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                // Returning before WriteStartObject avoids leaving an unbalanced object open on
                // the writer.
                return;
            }
            writer.WriteStartObject();

            // The payload is read once so the null check and the nested write see the same value.
            global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData? typedMemberValue = value.RequestData;
            // A null payload is left out entirely, name included, rather than written as null. For
            // example, Id 5 with no payload yields an object holding only the id and category
            // members.
            if (typedMemberValue != null)
            {
                // PropName_requestData, PropName_id and PropName_category are the names this
                // handler hands to the writer; the metadata's PropertyName strings are not
                // consulted here.
                writer.WritePropertyName(PropName_requestData);
                // Calls the payload's own serialize handler directly, skipping converter lookup,
                // and only with a non-null value.
                SystemProcessesByGpuUtilizationRequestDataSerializeHandler(writer, typedMemberValue);
            }

            // Always written because a uint has no null; a value of 0 still appears.
            writer.WriteNumber(PropName_id, value.Id);
            // The name is written on its own because the value goes through JsonSerializer on the
            // next line.
            writer.WritePropertyName(PropName_category);
            // Category's JSON shape comes from the converter in this.ServiceRequestCategory, so
            // changing that contract changes how category appears here.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Category, this.ServiceRequestCategory);
            // Closes the object opened above; every non-null path ends here.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract for the given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>> ServiceRequestSystemQueryRequestData
        {
            // The first read asks Options for the SystemQuery envelope's type info and keeps it in
            // the backing field; later reads return the cached instance.
            get => _ServiceRequestSystemQueryRequestData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>>)Options.GetTypeInfo(typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>));
        }

        /// <summary>
        /// Follows the same steps as the GPU-utilization envelope and differs only in the payload
        /// type, the PropInit method and the serialize handler it wires in.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>> Create_ServiceRequestSystemQueryRequestData(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered in the options for this envelope replaces the object metadata
            // built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>>
                {
                    // As with the other envelope, instances are created through the parameterless
                    // constructor and then populated by setters.
                    ObjectCreator = () => new global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ServiceRequestSystemQueryRequestDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = ServiceRequestSystemQueryRequestDataSerializeHandler
                };

                // PropInit runs later via the stored initializer, not during this call.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Number handling is left to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamped on both paths so the type info reports this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Mirrors the GPU-utilization initializer: only RequestData's type changes, while the Id
        /// and Category descriptors are identical because both come from the non-generic
        /// ServiceRequest.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ServiceRequestSystemQueryRequestDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Three slots, in the same order the envelope is written.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // The getter and setter cast to the SystemQueryRequestData envelope, and the payload
            // converter is taken from the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.System.SystemQueryRequestData>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>)obj).RequestData!,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>)obj).RequestData = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemQueryRequestData>).GetProperty("RequestData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ZALSAREL.Service.API.System.SystemQueryRequestData), global::System.Type.EmptyTypes, null)
            };
            // This is the first slot, matching the position of the payload in the write order.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.Service.API.System.SystemQueryRequestData>(options, info0);

            // Id is accessed through the non-generic ServiceRequest as before.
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
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Type.EmptyTypes, null)
            };
            // This is the second slot.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info1);

            // Category is resolved with the options' converter for ServiceRequestCategory.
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
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ZALSAREL.Service.API.ServiceRequestCategory), global::System.Type.EmptyTypes, null)
            };
            // This is the third and last slot.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.Service.API.ServiceRequestCategory>(options, info2);

            // The array becomes the property list for the SystemQuery envelope's object type info.
            return properties;
        }
    }
}
