/*
 * Base for settable properties that keeps the default, limits, step and enable state as fields;
 * EnableProperty writes an enable flag into a native property according to the stored native value
 * type.
 */
namespace ZALSAREL.Wrappers.ZENVONOR
{
	public abstract class ZenvonorWritableProperty : ZenvonorProperty, IZenvonorWritableProperty
	{
		/// <summary>
		/// The native value type that EnableProperty switches on; valueType_ holds the managed
		/// counterpart returned by ValueType.
		/// </summary>
		protected _ctl_property_value_type_t ctlValueType_;

		protected ZenvonorPropertyValueType valueType_;

		protected bool defaultEnabled_;

		/// <summary>
		/// Default, limits, step, reference and supported types are held as object so one class
		/// serves every value type, and callers must cast them.
		/// </summary>
		protected object default_;

		protected object min_;

		protected object max_;

		protected object step_;
		protected object reference_;
		protected object supportedTypes_;

		internal ZenvonorWritableProperty(_ctl_units_t unit)
			: base(unit)
		{
		}

		/// <summary>
		/// Throws unless a subclass overrides it, as ZenvonorOverclockingProperty does.
		/// </summary>
		public virtual bool IsEnabled
		{
			get => throw new NotSupportedException();
			set => throw new NotSupportedException();
		}

		/// <summary>
		/// Overrides the base read-only default, though Value itself still throws until a subclass
		/// overrides it.
		/// </summary>
		public override bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		public virtual bool DefaultEnabled
		{
			get
			{
				return defaultEnabled_;
			}
		}

		public virtual ZenvonorPropertyValueType ValueType
		{
			get
			{
				return valueType_;
			}
		}

		public virtual object Default
		{
			get
			{
				return default_;
			}
		}

		public virtual object Min
		{
			get
			{
				return min_;
			}
		}

		public virtual object Max
		{
			get
			{
				return max_;
			}
		}

		public virtual object Step
		{
			get
			{
				return step_;
			}
		}

		public virtual object Reference
		{
			get
			{
				return reference_;
			}
		}

		public virtual object SupportedTypes
		{
			get
			{
				return supportedTypes_;
			}
		}

		internal _ctl_property_value_type_t CtlValueType => ctlValueType_;

		/// <summary>
		/// Writes the flag into the start of the native property; returns false when the type
		/// cannot be toggled and throws for 32-bit and unknown types.
		/// </summary>
		internal unsafe bool EnableProperty(bool enable, _ctl_property_t* property)
		{
			switch (ctlValueType_)
			{
			// The flag is stored at the property pointer itself, one bool wide, whatever the value
			// type.
			case _ctl_property_value_type_t.CTL_PROPERTY_VALUE_TYPE_BOOL:
				*(bool*)property = enable;
				return true;
			case _ctl_property_value_type_t.CTL_PROPERTY_VALUE_TYPE_INT8:
				*(bool*)property = enable;
				return true;
			case _ctl_property_value_type_t.CTL_PROPERTY_VALUE_TYPE_UINT8:
				*(bool*)property = enable;
				return true;
			case _ctl_property_value_type_t.CTL_PROPERTY_VALUE_TYPE_INT16:
				*(bool*)property = enable;
				return true;
			case _ctl_property_value_type_t.CTL_PROPERTY_VALUE_TYPE_UINT16:
				// Unsigned 16-bit returns false without writing anything.
				return false;
			case _ctl_property_value_type_t.CTL_PROPERTY_VALUE_TYPE_INT32:
			case _ctl_property_value_type_t.CTL_PROPERTY_VALUE_TYPE_UINT32:
				break;
			}
			throw new WrapperException("ZenvonorWritableProperty::EnableProperty: Unsupported property value type");
		}
	}
}
