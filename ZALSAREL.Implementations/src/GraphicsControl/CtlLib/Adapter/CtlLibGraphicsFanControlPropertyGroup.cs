/*
 * Exposes one fan-control setting through the graphics property interface in two shapes: a single
 * speed limit in percent, and the full temperature-to-speed control-point table. A shared abstract
 * base holds the wrapped writable fan property, fixes the flags, and converts between fan table
 * entries and (temperature, speed) double tuples. The speed-limit view reads the table's peak
 * speed and writes by setting every point to one speed. The table view maps the whole array in
 * both directions.
 */
using ZALSAREL.Wrappers.ZENVONOR;

using System;
using System.Diagnostics;
using System.Linq;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    partial class CtlLibGraphicsFanControlPropertyGroup : CtlLibGraphicsAdapterPropertyGroup
    {
        [DebuggerDisplay( "Id = {Id}, Value = {Value}" )]
        private abstract partial class FanProperty : IGraphicsWritableProperty
        {
            protected FanProperty( IZenvonorWritableProperty fan )
            {
                Fan = fan;
            }

            public bool IsReadOnly => false;

            public bool IsSupported => true;

            public bool? IsEnabled
            {
                get => Fan.IsEnabled;
                // Null and false both turn the fan setting off; only true turns it on.
                set => Fan.IsEnabled = value is true;
            }

            public bool IsRelative => false;

            public object? ReferenceValue => null;

            protected const int kDefaultSpeedLimit = 100;
            protected const int kMinSpeedLimit = 0;

            protected IZenvonorWritableProperty Fan { get; }

            public abstract GraphicsPropertyId Id { get; }

            public abstract GraphicsUnit Unit { get; }

            public abstract object? Value { get; set; }

            public abstract object? DefaultValue { get; }

            public virtual object? MinValue => null;

            public virtual object? MaxValue => null;

            public virtual object? Step => null;

            protected static ( double temperature, double speed ) ZenvonorFanTableEntryToTuple( ZenvonorFanTableEntry point )
            {
                return ( (double)point.Temperature, (double)point.Speed );
            }

            /// <summary>
            /// Each double is cast, so fractions are truncated: (45.7, 60.9) becomes Temperature
            /// 45, Speed 60.
            /// </summary>
            protected static ZenvonorFanTableEntry TupleToZenvonorFanTableEntry( ( double temperature, double speed ) point )
            {
                return new()
                {
                    Temperature = (uint)point.temperature,
                    Speed = (int)point.speed
                };
            }

            public object? this[ GraphicsPropertyMetadata name ]
            {
                get
                {
                    // Only the control-point table carries metadata, reporting its units as a
                    // (Celsius, Percent) pair for temperature and speed. Every other id and name
                    // yields null, and writes are ignored.
                    return Id switch
                    {
                        GraphicsPropertyId.Fan_ControlPoints => GetGraphicsPropertyAllowedValues( name ),
                        _ => null
                    };

                    object? GetGraphicsPropertyAllowedValues( GraphicsPropertyMetadata name )
                    {
                        return name switch
                        {
                            GraphicsPropertyMetadata.Units => ( GraphicsUnit.Celsius, GraphicsUnit.Percent ),
                            _ => null
                        };
                    }
                }
                set
                {
                }
            }
        }

        private class FanSpeedProperty : FanProperty
        {
            public FanSpeedProperty( IZenvonorWritableProperty fan )
              : base( fan )
            {
            }

            public override GraphicsPropertyId Id => GraphicsPropertyId.Fan_SpeedLimit;

            public override GraphicsUnit Unit => GraphicsUnit.Percent;

            public override object? Value
            {
                get
                {
                    return GetMaxOrDefaultFromFanTable( Fan.Value! );
                }
                set
                {
                    // The current value is a boxed int from the table, so this shortcut applies
                    // only when value is also a boxed int of the same number.
                    if( GetMaxOrDefaultFromFanTable( Fan.Value! ).Equals( value ) )
                    {
                        // fast path is to not change the value if current setting is the same.
                        return;
                    }

                    // A null request means the default limit of 100.
                    value ??= kDefaultSpeedLimit;
                    if( Fan.Value is not ZenvonorFanTableEntry[] fanTable || fanTable.Length == 0 )
                    {
                        return;
                    }

                    int speedValue = Convert.ToInt32( value );
                    // Every point gets the same speed and temperatures are left as they were, so
                    // the curve becomes flat. Setting 60 on speeds 30, 50, 70 gives 60, 60, 60,
                    // which then reads back as 60. The whole table is written back afterwards.
                    for( var i = 0; i < fanTable.Length; ++i )
                    {
                        fanTable[i].Speed = speedValue;
                    }
                    Fan.Value = fanTable;
                }
            }

            public override object? DefaultValue => GetMaxOrDefaultFromFanTable( Fan.Default! );

            private static object GetMaxOrDefaultFromFanTable( object fanTable )
            {
                // A table that is not an entry array, or is empty, reports the default limit of
                // 100. Otherwise the highest speed among its points is reported: speeds 30, 50, 70
                // give 70.
                return fanTable is not ZenvonorFanTableEntry[] fanSpeedTable || fanSpeedTable.Length == 0
                  ? kDefaultSpeedLimit
                  : fanSpeedTable.Max( x => x.Speed );
            }

            public override object? MinValue => kMinSpeedLimit;
        }

        private class FanTableProperty : FanProperty
        {
            public FanTableProperty( IZenvonorWritableProperty fan )
              : base( fan )
            {
            }

            public override GraphicsPropertyId Id => GraphicsPropertyId.Fan_ControlPoints;

            public override GraphicsUnit Unit => GraphicsUnit.Undefined;

            public override object? Value
            {
                get => (Fan.Value as ZenvonorFanTableEntry[])?
                        .Select( ZenvonorFanTableEntryToTuple )
                        .ToArray() ?? [];
                // Anything other than a (temperature, speed) tuple array, including null, writes
                // an empty table.
                set => Fan.Value = (value is ( double temperature, double speed )[] tableEntries
                                        ? tableEntries.Select( TupleToZenvonorFanTableEntry ).ToArray()
                                        : [] );
            }

            public override object? DefaultValue => (Fan.Default as ZenvonorFanTableEntry[])?.Select( ZenvonorFanTableEntryToTuple ).ToArray() ?? [];

            /// <summary>
            /// Bounds and step are single table entries, giving per-point limits for temperature
            /// and speed together. The casts require the wrapped property to report entries here.
            /// </summary>
            public override object? MinValue => ZenvonorFanTableEntryToTuple( (ZenvonorFanTableEntry)Fan.Min! );

            public override object? MaxValue => ZenvonorFanTableEntryToTuple( (ZenvonorFanTableEntry)Fan.Max! );

            public override object? Step => ZenvonorFanTableEntryToTuple( (ZenvonorFanTableEntry)Fan.Step! );
        }
    }
}
