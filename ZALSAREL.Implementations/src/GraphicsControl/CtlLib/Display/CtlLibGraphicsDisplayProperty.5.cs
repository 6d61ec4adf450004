/*
 * Wraps a display property of type T for the graphics layer. The base type is read-only and
 * resolves its Id from the property's name. The writable subclass adds range, relative and
 * reference data and writes typed values. The initialize variant converts a settings object,
 * chosen by the property's name, into the display model before writing it.
 */
using System.Diagnostics;
using ZALSAREL.Settings;
using ZALSAREL.Settings.Enums;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Display;

[DebuggerDisplay("Id = {Id}, Value = {Value}")]
internal partial class CtlLibGraphicsDisplayProperty<T> : IGraphicsProperty
{
	public CtlLibGraphicsDisplayProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
	{
		Display = display;
		// The cast yields null when the property is not an ZenvonorDisplayProperty of T.
		Property = property as ZenvonorDisplayProperty<T>;
	}

	public GraphicsPropertyId Id =>
		_id ?? (_id = CtlLibGraphicsDisplayPropertyNames.NameToIds[Property.Name]).GetValueOrDefault();
	public GraphicsUnit Unit => GraphicsUnit.Unknown;
	public virtual object Value
	{
		get => Property.Value;
		set => throw new GraphicsPropertyWriteToReadOnlyValueException(Id);
	}

	public bool IsReadOnly => true;
	public bool IsSupported => Property.IsSupported;
}

internal partial class CtlLibGraphicsDisplayWritableProperty<T> :
	CtlLibGraphicsDisplayProperty<T>,
	IGraphicsWritableProperty,
	IGraphicsProperty
{
	public CtlLibGraphicsDisplayWritableProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
		: base(display, property) =>
		Property = property as ZenvonorDisplayWritableProperty<T>;

	public bool IsRelative => Property.IsRelative;
	public object DefaultValue => Property.Default;
	public object MinValue => Property.Min;
	public object MaxValue => Property.Max;
	public object Step => Property.Step;
	/// <summary>
	/// A reference value is returned only when the property is relative and has a reference. Every
	/// other case gives null.
	/// </summary>
	public object ReferenceValue => Property switch { { IsRelative: true, HasReference: true } => Property.Reference, _ => null };

	public override object Value
	{
		get => ((ZenvonorDisplayProperty<T>)Property).Value;
		set => Property.WriteValue((T)value);
	}

	public bool IsReadOnly => false;
}

internal class CtlLibGraphicsDisplayInitializeProperty<T> : CtlLibGraphicsDisplayWritableProperty<T>
{
	public CtlLibGraphicsDisplayInitializeProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
		: base(display, property)
	{
	}

	public override object Value
	{
		get => ((ZenvonorDisplayProperty<T>)Property).Value;
		// "GeneralReset" expects general settings and "Initialize" expects colour settings. Any
		// other name is treated as power-saving settings. The converted model is cast through
		// object to T, so a mismatched value or model type throws InvalidCastException.
		set => Property.WriteValue(((ZenvonorDisplayProperty<T>)Property).Name switch
		{
			"GeneralReset" =>
				(T)(object)((DisplayUserSettingsData.DisplayGeneralSettings)value).ToZenvonorDisplayModel(),
			"Initialize" =>
				(T)(object)((DisplayUserSettingsData.DisplayColorSettings)value).ToZenvonorDisplayModel(),
			_ => (T)(object)((DisplayUserSettingsData.DisplayPowerSavingSettings)value).ToZenvonorDisplayModel()
		});
	}
}
