/*
 * Describes to System.Text.Json how to build, read and write two closed request types,
 * ServiceRequest<RegistryRequestData> and ServiceRequest<ServiceRequestData>, and gives cached
 * access to a third, ServiceRequest<SystemProcessesByGpuUtilizationRequestData>. Each public
 * contract property asks Options.GetTypeInfo once and keeps the result in its backing field. A
 * Create_ method builds the object contract from three parts: a parameterless factory, a property
 * list from the matching PropInit method, and a serialize handler that writes JSON directly. Each
 * handler writes its nested payload through another handler and writes Category through the
 * ServiceRequestCategory contract, so these contracts depend on one another.
 */
#nullable enable
#pragma warning disable CS8777 // Parameter must have a non-null value when exiting.
#pragma warning disable CS0618 // obsolete types/members
#pragma warning disable IL2090 // return type annotation
#pragma warning disable IL2113
#pragma warning disable IL2026
#pragma warning disable SA1204
#pragma warning disable IDE0022
#pragma warning disable SA1010

namespace ZALSAREL.Service.API
{
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;
    using global::ZALSAREL.Service.API;
    using global::ZALSAREL.Service.API.Control;
    using global::ZALSAREL.DeviceControl;
    using global::ZALSAREL.Service.API.GraphicsControl;
    using global::ZALSAREL.Service.API.Process;
    using global::ZALSAREL.Platform;
    using global::ZALSAREL.Service.API.Registry;
    using global::ZALSAREL.Service.API.System;
    using global::ZALSAREL.Processes;

    /// <summary>
    ///     Provides type metadata for the members of namespace '<see cref="global::ZALSAREL.Service.API"/>'.
    /// </summary>
    /// <remarks>
    ///     In addition to satisfying the abstract members of <see cref="global::System.Text.Json.Serialization.JsonSerializerContext"/>, <see cref="ServiceJsonSerializerContext"/> also defines statically-typed options instances,
    ///     that are used by the equivalent optimized <see cref="System.Text.Json.JsonSerializer"/> methods to by-pass <see cref="System.Text.Json.JsonSerializerOptions"/> re-initialization
    ///     checks and binding logic to <see cref="ServiceJsonSerializerContext"/>.
    /// </remarks>
    public partial class ServiceJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        ///     Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>> ServiceRequestRegistryRequestData => _ServiceRequestRegistryRequestData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>>)Options.GetTypeInfo(typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>));
        /// <summary>
        /// Returns the contract for ServiceRequest&lt;RegistryRequestData&gt;. The options passed
        /// in are captured and later used to build the property list, so the contract stays tied to
        /// those options.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>> Create_ServiceRequestRegistryRequestData(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If this helper succeeds, jsonTypeInfo comes from it and no object metadata is built
            // here. Either way, execution reaches the OriginatingResolver assignment below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>> jsonTypeInfo))
            {
                // With no parameterized constructor creator, reading JSON creates an empty
                // instance first and then fills it through the property setters. The property
                // initializer ignores its argument and uses the captured options. The attribute
                // factory looks up the public or non-public parameterless constructor only when
                // attributes are requested.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ServiceRequestRegistryRequestDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ServiceRequestRegistryRequestDataSerializeHandler
                };

                // CreateObjectInfo joins the factory, the lazy property list and the direct-write
                // handler into one contract for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling sets no type-level rule, so the number handling in the
                // options applies to Id and any other numeric members.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the source of the contract, whether it came from the helper
            // or from CreateObjectInfo.
            jsonTypeInfo.OriginatingResolver = this;
            // The caller receives a contract whose properties are not built yet;
            // ServiceRequestRegistryRequestDataPropInit runs when the library first needs them.
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the three property descriptors that the metadata-driven reader and writer use.
        /// Keep their order and their names in step with
        /// ServiceRequestRegistryRequestDataSerializeHandler, because that handler writes the same
        /// members without using this array.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ServiceRequestRegistryRequestDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Holds one slot for each member: RequestData at 0, Id at 1 and Category at 2. Adding
            // a member to the type means growing this array and adding a descriptor.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // RequestData is declared on the closed generic type, so the getter and setter cast to
            // ServiceRequest<RegistryRequestData>. The ! in the setter only silences the nullable
            // warning. No check runs, so a JSON null is stored as null.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.Registry.RegistryRequestData?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>)obj).RequestData,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>)obj).RequestData = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>).GetProperty("RequestData", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::ZALSAREL.Service.API.Registry.RegistryRequestData), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // CreatePropertyInfo turns the plain description into a property contract for these
            // options. A null Converter lets the options choose the converter for
            // RegistryRequestData.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Id and Category name the non-generic ServiceRequest as their declaring type. Their
            // accessors cast the object to that type, which works on the generic instance only
            // because it can be used as a ServiceRequest.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Id,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(uint), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Id is a uint. With no number handling set here or on the type, the options decide
            // whether values written as JSON strings are accepted.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Category gets its own descriptor typed as ServiceRequestCategory, so its contract in
            // the options decides how its values look in JSON.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.ServiceRequestCategory> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Category,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Category = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Category",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Category", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::ZALSAREL.Service.API.ServiceRequestCategory), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // With a null JsonPropertyName, the member name "Category" is passed on, and any
            // naming policy in the options can still change the JSON name.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // The library takes this array as the final property list of the contract. It is built
            // again only if the initializer is called again.
            return properties;
        }

        /// <summary>
        /// Writes a ServiceRequest&lt;RegistryRequestData&gt; straight to the writer without the
        /// property list. The output order is the request data, then id, then category.
        /// </summary>
        private void ServiceRequestRegistryRequestDataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.Registry.RegistryRequestData>? value)
        {
            // A null request becomes a bare JSON null instead of an empty object, and nothing else
            // is written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every WriteStartObject here is matched by the WriteEndObject at the end. An early
            // return after this point would leave the writer in an unbalanced state.
            writer.WriteStartObject();

            // The payload is read into a local once, so the null check and the write below see the
            // same value.
            global::ZALSAREL.Service.API.Registry.RegistryRequestData? valueRequestData = value.RequestData;
            // A null payload is left out entirely rather than written as a null property. For
            // example, Id 7 with no payload gives an object with only the id and category entries.
            if (valueRequestData != null)
            {
                // The JSON name comes from PropName_requestData, not from the "RequestData" string
                // in the property list. Both must name the same JSON field for reading and writing
                // to match.
                writer.WritePropertyName(PropName_requestData);
                // Writes the nested object through RegistryRequestDataSerializeHandler directly,
                // so no contract lookup happens for the payload.
                RegistryRequestDataSerializeHandler(writer, valueRequestData);
            }

            // Id is always written as a JSON number, whatever its value, including 0.
            writer.WriteNumber(PropName_id, value.Id);
            // The property name is written first, so the following Serialize call must write
            // exactly one value.
            writer.WritePropertyName(PropName_category);
            // Category goes through the cached ServiceRequestCategory contract, so the converter
            // chosen for that type in this context shapes the value. The first call may build that
            // contract.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Category, this.ServiceRequestCategory);

            // Closes the object begun above; the writer now stands after one complete value.
            writer.WriteEndObject();
        }

        /// <summary>
        ///     Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>> ServiceRequestServiceRequestData => _ServiceRequestServiceRequestData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>>)Options.GetTypeInfo(typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>));
        /// <summary>
        /// Mirrors Create_ServiceRequestRegistryRequestData for the ServiceRequestData payload.
        /// Only the closed type, the property initializer and the serialize handler differ.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>> Create_ServiceRequestServiceRequestData(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the helper yields a contract, that contract is used as it is, apart from the
            // resolver being stamped below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>> jsonTypeInfo))
            {
                // The instance is made through the parameterless constructor and filled through
                // setters, so any value set by that constructor stays in place when the JSON omits
                // a field.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ServiceRequestServiceRequestDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ServiceRequestServiceRequestDataSerializeHandler
                };

                // Builds the object contract for these options, with the properties still to be
                // filled in later.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Leaves number handling to the options, as the registry variant does.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the resolver that produced the contract, in both branches.
            jsonTypeInfo.OriginatingResolver = this;
            // Returns the contract; its property list is built on first need from
            // ServiceRequestServiceRequestDataPropInit.
            return jsonTypeInfo;
        }
        /// <summary>
        /// Same three members as the registry variant, in the same order: RequestData, Id,
        /// Category. Only the RequestData type and its cast differ.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ServiceRequestServiceRequestDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of descriptors set below; a missing slot would stay
            // null in the returned array.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // The payload descriptor casts to ServiceRequest<ServiceRequestData>. Its setter
            // stores whatever is read, null included.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.ServiceRequestData?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>)obj).RequestData,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>)obj).RequestData = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequestData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>).GetProperty("RequestData", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::ZALSAREL.Service.API.ServiceRequestData), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // No fixed converter, so the options choose how ServiceRequestData is read and written
            // through this property.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Uses the same base-typed accessors for Id as the registry variant, so both closed
            // types share how Id is read and written.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Id,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(uint), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Registers Id in slot 1, keeping the order that the handler's output also follows.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Category is again declared on the non-generic ServiceRequest and reached through a
            // cast to it.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.Service.API.ServiceRequestCategory> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Service.API.ServiceRequest),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Category,
                Setter = static (obj, value) => ((global::ZALSAREL.Service.API.ServiceRequest)obj).Category = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Category",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Service.API.ServiceRequest).GetProperty("Category", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::ZALSAREL.Service.API.ServiceRequestCategory), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Fills the last of the three slots.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Hands the finished array back to the library's lazy property setup.
            return properties;
        }

        /// <summary>
        /// Direct writer for ServiceRequest&lt;ServiceRequestData&gt;. It skips a null payload and
        /// always writes id and category.
        /// </summary>
        private void ServiceRequestServiceRequestDataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.ServiceRequestData>? value)
        {
            // A null request is written as JSON null, matching the registry handler.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the object; the matching close is the last write in this method.
            writer.WriteStartObject();

            // Reading the payload once keeps the check and the nested write consistent.
            global::ZALSAREL.Service.API.ServiceRequestData? valueRequestData = value.RequestData;
            // If RequestData is null, the requestData property is absent from the output.
            if (valueRequestData != null)
            {
                // Uses the same PropName_requestData name as the registry handler, so both request
                // kinds put their payload under one JSON name.
                writer.WritePropertyName(PropName_requestData);
                // Passes the nested payload to ServiceRequestDataSerializeHandler instead of a
                // contract lookup.
                ServiceRequestDataSerializeHandler(writer, valueRequestData);
            }

            // Writes the uint Id as a plain JSON number.
            writer.WriteNumber(PropName_id, value.Id);
            // The name is written before the value; the next call supplies exactly that one value.
            writer.WritePropertyName(PropName_category);
            // Uses the same ServiceRequestCategory contract as the registry handler, so Category
            // looks the same in both request kinds.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Category, this.ServiceRequestCategory);

            // Ends the object, leaving the writer ready for whatever the caller writes next.
            writer.WriteEndObject();
        }

        /// <summary>
        ///     Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>> ServiceRequestSystemProcessesByGpuUtilizationRequestData => _ServiceRequestSystemProcessesByGpuUtilizationRequestData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>>)Options.GetTypeInfo(typeof(global::ZALSAREL.Service.API.ServiceRequest<global::ZALSAREL.Service.API.System.SystemProcessesByGpuUtilizationRequestData>));
    }
}
