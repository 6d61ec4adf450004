/*
 * Lookup and conversion helpers over property collections and groups. Lookups come in a throwing
 * form based on First and a nullable form based on FirstOrDefault, and the writable lookups filter
 * with OfType before matching the id. ValueAs and MetadataAs turn untyped values into typed ones,
 * and IsFeatureSupported reads a property as a GraphicsFeatureSupport level.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALSAREL.GraphicsControl;

public static class GraphicsPropertyExtensions
{
    /// <summary>
    /// First throws InvalidOperationException when no property has the id; when several match, the
    /// first one in enumeration order wins.
    /// </summary>
    public static IGraphicsProperty GetProperty(this IEnumerable<IGraphicsProperty> properties, GraphicsPropertyId id)
        => properties.First(x => x.Id == id);

    public static IGraphicsProperty GetProperty(this IGraphicsPropertyGroup propertyGroup, GraphicsPropertyId id)
        => propertyGroup.Properties.GetProperty(id);

    public static IGraphicsProperty? GetNullableProperty(this IGraphicsPropertyGroup propertyGroup, GraphicsPropertyId id)
        => propertyGroup.Properties.FirstOrDefault(x => x.Id == id);

    /// <summary>
    /// OfType runs before the id match, so a read-only property with the requested id counts as
    /// absent and First throws.
    /// </summary>
    public static IGraphicsWritableProperty GetWritableProperty(this IEnumerable<IGraphicsProperty> properties, GraphicsPropertyId id)
        => properties.OfType<IGraphicsWritableProperty>().First(x => x.Id == id);

    public static IGraphicsWritableProperty GetWritableProperty(this IGraphicsPropertyGroup propertyGroup, GraphicsPropertyId id)
        => propertyGroup.Properties.GetWritableProperty(id);

    public static IGraphicsWritableProperty? GetNullableWritableProperty(this IGraphicsPropertyGroup propertyGroup, GraphicsPropertyId id)
        => propertyGroup.Properties.OfType<IGraphicsWritableProperty>().FirstOrDefault(x => x.Id == id);

    /// <summary>
    /// Enums go through Enum.ToObject, so any boxed integral value works; for example, a boxed int
    /// 1 becomes GraphicsFeatureSupport.Supported. Any other T is a plain unboxing cast that
    /// requires the exact stored type.
    /// </summary>
    public static T ValueAs<T>(this IGraphicsProperty property)
    {
        if (typeof(T).IsEnum)
            return (T)Enum.ToObject(typeof(T), property.Value);

        return (T)property.Value;
    }

    public static T ValueAs<T>(this IGraphicsWritableProperty property)
    {
        if (typeof(T).IsEnum)
            return (T)Enum.ToObject(typeof(T), property.Value);

        return (T)property.Value;
    }

    /// <summary>
    /// A null property is ignored, so the result of GetNullableWritableProperty can be passed
    /// straight in without a check.
    /// </summary>
    public static void SetValue(this IGraphicsWritableProperty property, object value)
    {
        if (property == null)
            return;

        property.Value = value;
    }

    /// <summary>
    /// Reads the entry through the property's indexer. Guard checks then reject a null entry and a
    /// value that is not a T, using the exception types given as type arguments; the type message
    /// reads, for example, "Actual: Int32, Expected:Double".
    /// </summary>
    public static T MetadataAs<T>(this IGraphicsProperty property, GraphicsPropertyMetadata name)
    {
        var obj = property[name];
        Guard.IsNotNull<GraphicsPropertyMetadataDoesNotExistException>(obj, $"{name}");
        Guard.IsOfType<GraphicsPropertyMetadataIncorrectTypeException, T>(obj, "Actual: " + obj.GetType().Name + ", Expected:" + typeof(T).Name);
        return (T)obj;
    }

    public static IGraphicsPropertyGroup GetPropertyGroup(this IEnumerable<IGraphicsPropertyGroup> groups, GraphicsPropertyGroupId id)
        => groups.First(x => x.Id == id);

    public static IGraphicsPropertyGroup? GetNullablePropertyGroup(this IEnumerable<IGraphicsPropertyGroup> groups, GraphicsPropertyGroupId id)
        => groups.FirstOrDefault(x => x.Id == id);

    /// <summary>
    /// A null property counts as unsupported. Otherwise the numeric comparison accepts Supported
    /// (1) and Enabled (2) and rejects None (0).
    /// </summary>
    public static bool IsFeatureSupported(this IGraphicsProperty? property)
    {
        if (property == null)
            return false;

        return property.ValueAs<GraphicsFeatureSupport>() >= GraphicsFeatureSupport.Supported;
    }
}
