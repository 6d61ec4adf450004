/*
 * Adapts overclocking settings from the wrapper library to the graphics property interfaces.
 * Property passes scalar values, limits and the enabled flag through to a
 * ZenvonorOverclockingProperty. For its writable members it casts that object to
 * ZenvonorWritableProperty, so those members throw InvalidCastException when the wrapped object is
 * not writable. VfCurveProperty converts the voltage-frequency curve in both directions between
 * ZenvonorVFPoint arrays and (voltage, frequency) tuple arrays. It reports MHz as its unit and
 * volts for the voltage axis through its metadata indexer.
 */
using ZALSAREL.Wrappers.ZENVONOR;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    internal partial class CtlLibGraphicsOverclockingPropertyGroup : CtlLibGraphicsAdapterPropertyGroup,
        IGraphicsPropertyGroup
    {
        [DebuggerDisplay("Id = {Id}, Value = {Value}")]
        private partial class Property : IGraphicsWritableProperty, IGraphicsProperty
        {
            internal Property(GraphicsPropertyId id, ZenvonorOverclockingProperty oc)
            {
                Id = id;
                this.Oc = oc;
            }

            public GraphicsPropertyId Id { get; }

            private ZenvonorOverclockingProperty Oc { get; }

            public object Value
            {
                get => Oc.Value;
                // Passes the object through unchanged, with no conversion at this level.
                set => ((ZenvonorWritableProperty)Oc).Value = value;
            }

            public GraphicsUnit Unit => ((ZenvonorProperty)Oc).Unit.ToGraphicsUnit();

            /// <summary>
            /// Reports writable without consulting Oc, and writes still depend on the cast in the
            /// Value setter succeeding.
            /// </summary>
            public bool IsReadOnly => false;

            public bool IsSupported => Oc.IsSupported;

            public bool? IsEnabled
            {
                get => ((ZenvonorWritableProperty)Oc).IsEnabled;
                // A null assignment is written as false through GetValueOrDefault.
                set => ((ZenvonorWritableProperty)Oc).IsEnabled = value.GetValueOrDefault();
            }

            public bool IsRelative => Oc.IsRelative;

            public object DefaultValue => ((ZenvonorWritableProperty)Oc).Default;

            public object MinValue => ((ZenvonorWritableProperty)Oc).Min;

            public object MaxValue => ((ZenvonorWritableProperty)Oc).Max;

            public object Step => ((ZenvonorWritableProperty)Oc).Step;

            public object ReferenceValue => null;
        }

        [DebuggerDisplay("Id = {Id}, Value = {Value}")]
        private partial class VfCurveProperty : IGraphicsWritableProperty, IGraphicsProperty
        {
            internal VfCurveProperty(ZenvonorOverclockingProperty oc)
            {
                Oc = oc;
            }

            private ZenvonorOverclockingProperty Oc { get; }

            public GraphicsPropertyId Id => GraphicsPropertyId.Overclocking_GpuVoltageFrequencyCurve;
            public GraphicsUnit Unit => GraphicsUnit.MHz;
            public object Value
            {
                // If the library value is not an ZenvonorVFPoint array, it reads as an empty array,
                // never as null.
                get => ZenvonorVfPointArrayToTuples(Oc.Value as ZenvonorVFPoint[] ?? Array.Empty<ZenvonorVFPoint>());
                // Any value that is not a (double, double)[] is written as an empty curve rather
                // than rejected.
                set => ((ZenvonorWritableProperty)Oc).Value = TuplesToZenvonorVfPointArray(value as (double, double)[] ?? Array.Empty<(double, double)>());
            }

            public bool IsReadOnly => ((ZenvonorProperty)Oc).IsReadOnly;

            public bool IsSupported => Oc.IsSupported;

            public object this[GraphicsPropertyMetadata name]
            {
                // Only the Units key answers, with Volts for the voltage coordinate and
                // default(GraphicsUnit) for the second, while Unit gives MHz. Every other key
                // returns null, and writes through the indexer are ignored.
                get => name switch
                {
                    GraphicsPropertyMetadata.Units => (GraphicsUnit.Volts, default(GraphicsUnit)),
                    _ => null
                };

                set { }
            }

            public bool IsRelative => Oc.IsRelative;

            /// <summary>
            /// The library default must be a ZenvonorVFPoint array and the limits single
            /// ZenvonorVFPoint values, or these casts throw InvalidCastException. Min, max and step
            /// therefore apply per point, not per curve.
            /// </summary>
            public object DefaultValue => ZenvonorVfPointArrayToTuples((ZenvonorVFPoint[])((ZenvonorWritableProperty)Oc).Default);

            public object MinValue => ZenvonorVfPointToTuple((ZenvonorVFPoint)((ZenvonorWritableProperty)Oc).Min);

            public object MaxValue => ZenvonorVfPointToTuple((ZenvonorVFPoint)((ZenvonorWritableProperty)Oc).Max);

            public object Step => ZenvonorVfPointToTuple((ZenvonorVFPoint)((ZenvonorWritableProperty)Oc).Step);

            public object ReferenceValue => null;
            private static (double voltage, double frequency) ZenvonorVfPointToTuple(ZenvonorVFPoint point) => (point.Voltage, point.Frequency);

            /// <summary>
            /// Doubles are truncated to uint, so (850.7, 1500.9) becomes Voltage 850 and Frequency
            /// 1500.
            /// </summary>
            private static ZenvonorVFPoint TupleToZenvonorVfPoint((double voltage, double frequency) point) => new() { Voltage = (uint)point.voltage, Frequency = (uint)point.frequency };

            private static (double voltage, double frequency)[] ZenvonorVfPointArrayToTuples(ZenvonorVFPoint[] points) => points.Select(ZenvonorVfPointToTuple).ToArray();

            private static ZenvonorVFPoint[] TuplesToZenvonorVfPointArray((double voltage, double frequency)[] points) => points.Select(TupleToZenvonorVfPoint).ToArray();
        }
    }
}
