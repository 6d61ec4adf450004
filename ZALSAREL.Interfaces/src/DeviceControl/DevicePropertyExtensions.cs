namespace ZALSAREL.DeviceControl;

/// <summary>
/// Convenience helpers for working with device properties and their metadata.
/// Methods abstract common lookup and validation logic and throw specific exceptions
/// when values do not exist or are of an unexpected type.
/// </summary>
public static class DevicePropertyExtensions
{
    /// <summary>
    /// Looks up a single property by <paramref name="id"/>.
    /// </summary>
    /// <param name="properties">Collection of properties to search.</param>
    /// <param name="id">The id to find.</param>
    /// <returns>The property.</returns>
    public static IDeviceProperty GetProperty(this IEnumerable<IDeviceProperty> properties, DevicePropertyId id) {
        // Throws InvalidOperationException when no property has the id. Duplicate ids resolve to
        // the first match.
        return properties.First(x => x.Id == id);
    }

    /// <summary>
    /// Looks up a single property in <paramref name="propertyGroup"/> by <paramref name="id"/>.
    /// </summary>
    /// <param name="propertyGroup">The property group containing the property.</param>
    /// <param name="id">The id to find.</param>
    /// <returns>The property.</returns>
    public static IDeviceProperty GetProperty(this IDevicePropertyGroup propertyGroup, DevicePropertyId id) {
        return propertyGroup.Properties.GetProperty(id);
    }

    /// <summary>
    /// Looks up a single property by <paramref name="id"/>, or returns null if not found.
    /// </summary>
    /// <param name="propertyGroup">The property group containing the property.</param>
    /// <param name="id">The id to find.</param>
    /// <returns>The property or null.</returns>
    public static IDeviceProperty? GetNullableProperty(this IDevicePropertyGroup propertyGroup, DevicePropertyId id) {
        return propertyGroup.Properties.FirstOrDefault(x => x.Id == id);
    }

    /// <summary>
    /// Looks up a single property by <paramref name="id"/> and returns it cast to the expected writable interface.
    /// </summary>
    /// <param name="properties">Collection of properties to search.</param>
    /// <param name="id">The id to find.</param>
    /// <returns>The typed writable property.</returns>
    public static IDeviceWritableProperty GetWritableProperty(this IEnumerable<IDeviceProperty> properties, DevicePropertyId id) {
        // Properties that do not implement IDeviceWritableProperty are skipped. A read-only
        // property with this id therefore gives "not found" rather than a cast error.
        return properties.OfType<IDeviceWritableProperty>().First(x => x.Id == id);
    }

    /// <summary>
    /// Looks up a single property in <paramref name="propertyGroup"/> by <paramref name="id"/> and returns it cast to the expected writable interface.
    /// </summary>
    /// <param name="propertyGroup">The property group containing the property.</param>
    /// <param name="id">The id to find.</param>
    /// <returns>The typed writable property.</returns>
    public static IDeviceWritableProperty GetWritableProperty(this IDevicePropertyGroup propertyGroup, DevicePropertyId id) {
        return propertyGroup.Properties.GetWritableProperty(id);
    }

    /// <summary>
    /// Looks up a single property by <paramref name="id"/> and returns it cast to the expected writable interface or nullable if not found.
    /// </summary>
    /// <param name="propertyGroup">The property group containing the property.</param>
    /// <param name="id">The id to find.</param>
    /// <returns>The typed writable property or null.</returns>
    public static IDeviceWritableProperty? GetNullableWritableProperty(this IDevicePropertyGroup propertyGroup, DevicePropertyId id) {
        // Returns null both when the id is absent and when it belongs only to a non-writable
        // property.
        return propertyGroup.Properties.OfType<IDeviceWritableProperty>().FirstOrDefault(x => x.Id == id);
    }

    /// <summary>
    /// Returns the runtime <see cref="IDeviceProperty.Value"/> cast or converted to type <typeparamref name="T"/>.
    /// If <typeparamref name="T"/> is an enum the numeric underlying value is converted with
    /// <see cref="Enum.ToObject(Type, object)"/> and then cast.
    /// </summary>
    /// <typeparam name="T">Target type (for example an enum type or primitive).</typeparam>
    /// <returns>The property value as <typeparamref name="T"/>.</returns>
    /// <exception cref="InvalidCastException">If the underlying value cannot be converted/cast.</exception>
    public static T ValueAs<T>(this IDeviceProperty property) {
        // For enums the boxed number may be any integral type; Enum.ToObject converts it, so an
        // int stored for a byte-based enum still works. Other types need an exact unboxing match,
        // so a boxed int read as long throws InvalidCastException. A null Value throws for enums
        // and for non-nullable value types.
        return typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), property.Value!) : (T)property.Value!;
    }

    /// <summary>
    /// Returns the runtime <see cref="IDeviceWritableProperty.Value"/> cast or converted to type <typeparamref name="T"/>.
    /// If <typeparamref name="T"/> is an enum the numeric underlying value is converted with
    /// <see cref="Enum.ToObject(Type, object)"/> and then cast.
    /// </summary>
    /// <typeparam name="T">Target type (for example an enum type or primitive).</typeparam>
    /// <returns>The property value as <typeparamref name="T"/>.</returns>
    /// <exception cref="InvalidCastException">If the underlying value cannot be converted/cast.</exception>
    public static T ValueAs<T>(this IDeviceWritableProperty property) {
        // Same conversion as the IDeviceProperty overload. This overload exists so calls on
        // writable properties bind without ambiguity.
        return typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), property.Value!) : (T)property.Value!;
    }

    /// <summary>
    /// Sets the writable property's runtime <see cref="IDeviceWritableProperty.Value"/> to the supplied value.
    /// This method assigns the runtime value as provided and does not perform validation against
    /// <see cref="IDeviceWritableProperty.MinValue"/>, <see cref="IDeviceWritableProperty.MaxValue"/>,
    /// <see cref="IDeviceWritableProperty.Step"/>, nor does it throw for read-only or disabled properties or
    /// verify the runtime type. Callers are responsible for performing any required checks
    /// (read-only status, enabled state, relative/absolute semantics, min/max/step validation, and type conversion)
    /// before invoking this helper. If the provided <paramref name="property"/> is <c>null</c>, the method
    /// is a no-op.
    /// </summary>
    /// <param name="property">The writable property to mutate. If <c>null</c>, the method does nothing.</param>
    /// <param name="value">The runtime value to assign to the property. It may be <c>null</c>.</param>
    public static void SetValue(this IDeviceWritableProperty? property, object? value) {
        if (property is null) return;
        // Validation and read-only checks, if any, happen only inside the implementation's setter.
        property.Value = value;
    }

    /// <summary>
    /// Return a metadata value cast to <typeparamref name="T"/>.
    /// Performs null checks and type checks and throws typed exceptions when the metadata is missing or of wrong type.
    /// </summary>
    /// <typeparam name="T">Expected CLR type of the metadata value (enum or primitive).</typeparam>
    /// <param name="name">Metadata key.</param>
    /// <returns>The metadata value cast to <typeparamref name="T"/>.</returns>
    /// <exception cref="DevicePropertyMetadataDoesNotExistException">Thrown when metadata with <paramref name="name"/> does not exist (null).</exception>
    /// <exception cref="DevicePropertyMetadataIncorrectTypeException">Thrown when present metadata cannot be cast/converted to <typeparamref name="T"/>.</exception>
    public static T MetadataAs<T>(this IDeviceProperty property, DevicePropertyMetadata name) {
        // The default indexer returns null for every key, so on such implementations this always
        // throws DoesNotExist.
        object? o = property[name];
        // A null value is treated as missing metadata, so null cannot be a valid stored metadata
        // value here.
        Guard.IsNotNull<DevicePropertyMetadataDoesNotExistException>(o, $"{name}");
        // o is non-null after the previous check. This is a type test, not a conversion, so a
        // boxed int fails for a long T and no enum conversion is applied.
        Guard.IsOfType<DevicePropertyMetadataIncorrectTypeException, T>(o, "Actual: " + o!.GetType().Name + ", Expected:" + typeof(T).Name);
        return (T)o!;
    }

    /// <summary>
    /// Finds a property group by ID in the enumerable collection.
    /// </summary>
    /// <param name="groups">The collection of property groups to search.</param>
    /// <param name="id">The property group identifier to find.</param>
    /// <returns>The matching <see cref="IDevicePropertyGroup"/>.</returns>
    /// <exception cref="InvalidOperationException">Thrown if no property group with the specified ID is found.</exception>
    public static IDevicePropertyGroup GetPropertyGroup(this IEnumerable<IDevicePropertyGroup> groups, DevicePropertyGroupId id) {
        // Throws InvalidOperationException when no group matches. Duplicate ids resolve to the
        // first.
        return groups.First(x => x.Id == id);
    }

    /// <summary>
    /// Finds a property group by ID in the enumerable collection, or returns null if not found.
    /// </summary>
    /// <param name="groups">The collection of property groups to search.</param>
    /// <param name="id">The property group identifier to find.</param>
    /// <returns>The matching <see cref="IDevicePropertyGroup"/> if found, otherwise <c>null</c>.</returns>
    public static IDevicePropertyGroup? GetNullablePropertyGroup(this IEnumerable<IDevicePropertyGroup> groups, DevicePropertyGroupId id) {
        // Returns null only when no group matches. The groups sequence itself must not be null.
        return groups.FirstOrDefault(x => x.Id == id);
    }

    /// <summary>
    /// Determines whether the specified property reports a supported feature.
    /// Returns false if the <paramref name="property"/> is null or its value is not supported.
    /// </summary>
    /// <param name="property">nullable property.</param>
    /// <returns>True if supported; otherwise false.</returns>
    public static bool IsFeatureSupported(this IDeviceProperty? property) {
        if (property is null) return false;
        // Relies on DeviceFeatureSupport ordering, so any value at or above Supported counts as
        // supported. The Value is converted via Enum.ToObject, so a null Value throws rather than
        // returning false.
        return property.ValueAs<DeviceFeatureSupport>() >= DeviceFeatureSupport.Supported;
    }

    /// <summary>
    /// Gets a human-readable name for a value based on the property's allowed values mapping.
    /// </summary>
    /// <param name="property">The property to look up allowed values from.</param>
    /// <param name="value">The value to convert to a name.</param>
    /// <returns>The name associated with the value if found, otherwise the original value.</returns>
    public static object? GetAllowedValueName(this IDeviceProperty property, object? value) {
        // Only writable properties carry AllowedValues. Matching uses object.Equals on boxed
        // values, so a boxed int does not match a stored long. The first matching key in
        // dictionary order is formatted with its ToString; when nothing matches, the original
        // value is returned unchanged.
        return value is not null &&
               property is IDeviceWritableProperty writable &&
               writable.AllowedValues?.Where(kvp => object.Equals(kvp.Value, value))
                                      .Select(kvp => (object?)$"{kvp.Key}")
                                      .FirstOrDefault() is object name
            ? name
            : value;
    }
}
