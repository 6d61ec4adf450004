/*
 * Holds a fixed adapter-information value given at construction. The property reports itself as
 * read-only and always supported, and any write throws.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib;

internal sealed partial class CtlLibGraphicsAdapterInfoProperty : IGraphicsProperty
{
	private readonly object _value;

	public CtlLibGraphicsAdapterInfoProperty(GraphicsPropertyId id, GraphicsUnit unit, object value)
	{
		_value = value;
		Id = id;
		Unit = unit;
	}

	public GraphicsPropertyId Id { get; }
	public GraphicsUnit Unit { get; }
	public bool IsReadOnly => true;
	public bool IsSupported => true;
	public object Value
	{
		get => _value;
		set => throw new GraphicsPropertyWriteToReadOnlyValueException(Id);
	}
}
