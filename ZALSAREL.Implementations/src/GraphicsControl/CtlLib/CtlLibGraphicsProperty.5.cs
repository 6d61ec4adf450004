/*
 * Exposes graphics properties whose values are pulled through a getter delegate on every read, so
 * nothing is cached. The base type is read-only. The writable subclass feeds the base the wrapped
 * property's current value and sends writes, enablement and range data to that same wrapped
 * property.
 */
using System.Diagnostics;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib;

[DebuggerDisplay("{DebuggerDisplay,nq}")]
internal partial class CtlLibGraphicsProperty : IGraphicsProperty
{
	private readonly GraphicsPropertyId _id;
	private readonly Func<object> _getValue;

	public CtlLibGraphicsProperty(GraphicsPropertyId id, Func<object> getValue)
	{
		_id = id;
		_getValue = getValue;
		Unit = GraphicsUnit.Unknown;
		IsSupported = true;
	}

	public GraphicsPropertyId Id => _id;

	public virtual object Value
	{
		get => _getValue.Invoke();
		// Writes are rejected, and the attempted assignment is put into the exception message.
		set => Guard.Throw<GraphicsPropertyWriteToReadOnlyValueException>($"{Id} = {value}");
	}

	public virtual bool IsReadOnly => true;

	private string DebuggerDisplay => $"Id = {Id}, Value = {Value}";
}

internal partial class CtlLibGraphicsWritableProperty :
	CtlLibGraphicsProperty,
	IGraphicsWritableProperty,
	IGraphicsProperty
{
	protected internal CtlLibGraphicsWritableProperty(IZenvonorWritableProperty property, GraphicsPropertyId id)
		: base(id, () => property.Value)
	{
		Property = property;
	}

	public override object Value
	{
		// Only the setter is overridden, so reads still go through the base delegate.
		set => Property.Value = value;
	}

	public virtual bool? IsEnabled
	{
		get => Property.IsEnabled;
		// A null assignment becomes false before it reaches the wrapped property.
		set => Property.IsEnabled = value.GetValueOrDefault();
	}

	public override bool IsReadOnly => false;
	public virtual bool IsRelative => false;

	public object DefaultValue => Property.Default;
	public object MinValue => Property.Min;
	public object MaxValue => Property.Max;
	public object Step => Property.Step;
	public virtual object ReferenceValue => null!;
}
