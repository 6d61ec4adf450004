/*
 * Three IGraphicsProperty types back graphics properties in different ways.
 * CtlLibGraphicsCachedProperty returns the value it was built with, and CtlLibGraphicsProperty
 * calls a getter delegate on every read. CtlLibGraphicsWritableProperty hands its base class a
 * delegate over an IZenvonorWritableProperty, then writes values and the enabled state back to
 * that same object. Both read-only types throw GraphicsPropertyWriteToReadOnlyValueException on
 * any write.
 */
using System;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Diagnostics;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib;

[DebuggerDisplay("{DebuggerDisplay,nq}")]
internal partial class CtlLibGraphicsCachedProperty : IGraphicsProperty
{
    private readonly GraphicsPropertyId _id;
    private readonly object _value;

    /// <summary>
    /// Unit defaults to Undefined and IsSupported is always true; the value passed here is what
    /// every later read returns.
    /// </summary>
    public CtlLibGraphicsCachedProperty(GraphicsPropertyId id, object value, GraphicsUnit unit = GraphicsUnit.Undefined)
    {
        _id = id;
        _value = value;
        Unit = unit;
        IsSupported = true;
    }

    #region IGraphicsProperty
    public GraphicsPropertyId Id => _id;

    public virtual object Value
    {
        get => _value;

        // A cached property holds a fixed snapshot, so every write throws.
        set => Guard.Throw<GraphicsPropertyWriteToReadOnlyValueException>($"{Id} = {value}");
    }

    public virtual bool IsReadOnly => true;

    public GraphicsUnit Unit { get; }

    public bool IsSupported { get; }
    #endregion

    // Id values such as the adapter id are handed to DeviceControl callers in that generation's types.
    object? DeviceControl.IDeviceProperty.Value { get => Value.ToDeviceValue(); set => Value = value; }

    private string DebuggerDisplay => $"Id = {Id}, Value = {Value}";
}

[DebuggerDisplay("{DebuggerDisplay,nq}")]
internal partial class CtlLibGraphicsProperty : IGraphicsProperty
{
    private readonly GraphicsPropertyId _id;
    private readonly Func<object> _getValue;

    /// <summary>
    /// The delegate is stored here, not called, so a getter that throws fails on each Value read,
    /// the debugger display included.
    /// </summary>
    public CtlLibGraphicsProperty(GraphicsPropertyId id, Func<object> getValue)
    {
        _id = id;
        _getValue = getValue;
        // Both are init-only, so an object initializer can replace these defaults.
        Unit = GraphicsUnit.Undefined;
        IsSupported = true;
    }

    #region IGraphicsProperty
    public GraphicsPropertyId Id => _id;

    public virtual object Value
    {
        // Unlike the cached property, each read calls the delegate, so the value is always
        // current.
        get => _getValue();

        set => Guard.Throw<GraphicsPropertyWriteToReadOnlyValueException>($"{Id} = {value}");
    }

    public virtual bool IsReadOnly => true;

    public virtual GraphicsUnit Unit { get; init; }

    public virtual bool IsSupported { get; init; }
    #endregion

    private string DebuggerDisplay => $"Id = {Id}, Value = {Value}";
}

internal partial class CtlLibGraphicsWritableProperty : CtlLibGraphicsProperty, IGraphicsWritableProperty
{
    /// <summary>
    /// The base getter reads property.Value through the lambda, so reads and writes share one
    /// backing object.
    /// </summary>
    protected internal CtlLibGraphicsWritableProperty(IZenvonorWritableProperty property, GraphicsPropertyId id)
        : base(id, () => property.Value)
    {
        Property = property;
    }

    protected IZenvonorWritableProperty Property { get; }

    #region IGraphicsWritableProperty
    /// <summary>
    /// Only the setter is overridden, so the getter stays the base delegate; writes go to the
    /// wrapped property without any read-only check.
    /// </summary>
    public override object Value { set => Property.Value = value; }
    /// <summary>
    /// A null enabled value is written as false.
    /// </summary>
    public virtual bool? IsEnabled { get => Property.IsEnabled; set => Property.IsEnabled = value.GetValueOrDefault(); }

    public override bool IsReadOnly => false;

    /// <summary>
    /// Fixed for this type: it never reports itself as relative, and ReferenceValue below is always
    /// null.
    /// </summary>
    public virtual bool IsRelative => false;

    public virtual object DefaultValue => Property.Default;

    public virtual object MinValue => Property.Min;

    public virtual object MaxValue => Property.Max;

    public virtual object Step => Property.Step;

    public virtual object ReferenceValue => null;
    #endregion
}
