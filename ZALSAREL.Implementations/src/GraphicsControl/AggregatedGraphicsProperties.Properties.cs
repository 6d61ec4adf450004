/*
 * Combines several graphics properties with the same id into one, so that one read gives a merged
 * value and one write reaches every member. The first list element is the primary property.
 * Identity, unit, read-only flag, bounds and metadata come from it alone. Writes to value,
 * IsEnabled and the indexer go to all members. Reads of Value are merged by type, and the writable
 * variant also intersects the members' allowed-value sets and caches the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALSAREL.GraphicsControl
{
    public static partial class AggregatedGraphicsProperties
    {
        partial class AggregatedGraphicsProperty : IGraphicsProperty
        {
            private readonly IReadOnlyList<IGraphicsProperty> _properties;
            private readonly IGraphicsProperty _primaryProperty;

            /// <summary>
            /// The list must hold at least one property, because element 0 is taken as the primary.
            /// </summary>
            public AggregatedGraphicsProperty( IReadOnlyList<IGraphicsProperty> properties )
            {
                _properties = properties;
                _primaryProperty = _properties[0];
            }

            public GraphicsPropertyId Id => _primaryProperty.Id;

            public bool IsSupported => true;

            public bool IsReadOnly => _primaryProperty.IsReadOnly;

            public GraphicsUnit Unit => _primaryProperty.Unit;

            public object? Value
            {
                get
                {
                    // The runtime type of the primary's current value picks the merge rule, and
                    // every member's value is fed in. For numbers and the listed tuple types, the
                    // largest value under default comparison wins: int values 40, 75 and 60 give
                    // 75. A null maximum falls back to 0 or a default tuple. Booleans and any
                    // unlisted type take the first member's value.
                    return GetValue( _primaryProperty.Value!.GetType(), _properties.Select( a => a.Value ) );

                    object? GetValue( Type type, IEnumerable<object?> propertyValues )
                    {
                        return type switch
                        {
                            Type t when t == typeof( bool ) => propertyValues.First(),
                            Type t when t == typeof( int ) => propertyValues.Max() ?? 0,
                            Type t when t == typeof( uint ) => propertyValues.Max() ?? 0,
                            Type t when t == typeof( double ) => propertyValues.Max() ?? 0,
                            Type t when t == typeof( float ) => propertyValues.Max() ?? 0,
                            Type t when t == typeof( (float, float, float, float) ) => propertyValues.Max() ?? new(),
                            Type t when t == typeof( (uint, uint, uint, uint, uint, uint) ) => propertyValues.Max() ?? new(),
                            Type t when t == typeof( (VideoConstants.UISuperResolutionScenario, uint, uint) ) => propertyValues.Max() ?? new(),
                            _ => propertyValues.First()
                        };
                    }
                }
                set
                {
                    // Writes the same value to each wrapped property through ForEach, with no
                    // merging or conversion on the way in.
                    _properties.ForEach( p => p.Value = value );
                }
            }
        }

        partial class AggregatedGraphicsWritableProperty : AggregatedGraphicsProperty, IGraphicsWritableProperty
        {
            /// <summary>
            /// These shadow the base fields with a writable-typed view of the same list instance,
            /// so bounds, flags and the indexer can be read without casts.
            /// </summary>
            private new readonly IReadOnlyList<IGraphicsWritableProperty> _properties;
            private new readonly IGraphicsWritableProperty _primaryProperty;
            private IReadOnlyDictionary<GraphicsPropertyValueName, object?>? _allowedValues;

            public AggregatedGraphicsWritableProperty( IReadOnlyList<IGraphicsWritableProperty> properties )
                : base( properties )
            {
                _properties = properties;
                _primaryProperty = properties[0];
            }

            public bool IsRelative => _primaryProperty.IsRelative;

            public object? DefaultValue => _primaryProperty.DefaultValue;

            public object? MinValue => _primaryProperty.MinValue;

            public object? MaxValue => _primaryProperty.MaxValue;

            public object? Step => _primaryProperty.Step;

            public object? ReferenceValue => _primaryProperty.ReferenceValue;

            public bool? IsEnabled
            {
                // Reads come from the primary only, while writes go to every member.
                get => _primaryProperty.IsEnabled;
                set => _properties.ForEach( p => p.IsEnabled = value );
            }

            public object? this[ GraphicsPropertyMetadata name ]
            {
                get => _primaryProperty[ name ];
                set => _properties.ForEach( p => p[ name ] = value );
            }

            public IReadOnlyDictionary<GraphicsPropertyValueName, object?>? AllowedValues
            {
                get
                {
                    // The cache stores only non-null results, so a null set is recomputed on every
                    // read.
                    if( _allowedValues == null )
                    {
                        return _allowedValues = GetAllowedValues();
                    }
                    else
                    {
                        return _allowedValues;
                    }
                }
            }

            private IReadOnlyDictionary<GraphicsPropertyValueName, object?>? GetAllowedValues()
            {
                if( _properties.Count == 1 )
                {
                    return _primaryProperty.AllowedValues;
                }

                // Members without allowed values are skipped rather than treated as empty, so they
                // do not shrink the intersection.
                var allowedValues = _properties.Select( p => p.AllowedValues ).Where( av => av is not null ).ToList();
                if( allowedValues.Empty() )
                {
                    return null;
                }

                // Intersect all dictionary keys
                var availableKeys = allowedValues.Select( dict => dict.Keys )
                                                 .Aggregate( ( prev, next ) =>
                                                 {
                                                     var newKeys = new List<GraphicsPropertyValueName>();
                                                     newKeys.AddRange( prev.Intersect( next ) );
                                                     return newKeys;
                                                 } );

                // return the dictionary built from the key and first dictionary value
                var firstDict = allowedValues[0];
                // Only keys present in every non-null dictionary survive, and their values come
                // from the first non-null dictionary, which need not be the primary's. For
                // example, key sets {A, B, C} and {B, C, D} yield {B, C} with the first
                // dictionary's values.
                return availableKeys.ToDictionary( k => k, k => firstDict[k] );
            }

            internal static bool AreValuesEqual( object a, object b )
            {
                var t = a.GetType();
                // Arrays are compared element by element only when the element type is the (max,
                // dBdC) double pair. Arrays of any other element type compare as unequal, even to
                // themselves. Non-arrays use Equals.
                if( t.IsArray )
                {
                    var et = t.GetElementType();
                    if( et == typeof( (double max, double dBdC) ) )
                    {
                        return AreSequencesEqual<(double max, double dBdC)>( a, b );
                    }
                }
                else
                {
                    return a.Equals( b );
                }
                return false;
            }

            internal static bool AreSequencesEqual<T>( object a, object b )
            {
                // Both arguments are cast to T[], so b must be an array of the same element type
                // or the cast throws InvalidCastException.
                return ((T[])a).AsSpan().SequenceEqual( (T[])b );
            }
        }
    }
}
