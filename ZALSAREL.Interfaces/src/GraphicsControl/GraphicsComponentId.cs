namespace ZALSAREL.GraphicsControl
{
	using System;
	using System.Text.Json;
	using System.Text.Json.Serialization;

	/// <summary>
	/// Serializable identifier of a graphics component.
	/// </summary>
	[Serializable]
	public readonly struct GraphicsAdapterId : IGraphicsComponentId
	{
		/// <summary>
		/// Zero is the invalid value, so both default(GraphicsAdapterId) and the parameterless
		/// constructor give IsValid false. Any nonzero value, negative included, counts as valid.
		/// </summary>
		private readonly nint _value;

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicsAdapterId"/> struct.
		/// </summary>
		/// <param name="value">Value of the adapter</param>
		[JsonConstructor]
		public GraphicsAdapterId(nint value) => _value = value;

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicsAdapterId"/> struct.
		/// </summary>
		public GraphicsAdapterId()
			: this(Invalid._value)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicsAdapterId"/> struct.
		/// </summary>
		/// <param name="value">Long value of the adapter</param>
		public GraphicsAdapterId(long value)
			: this((nint)value)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicsAdapterId"/> struct.
		/// </summary>
		/// <param name="luid">Windows LUID.</param>
		public GraphicsAdapterId(Luid luid)
			: this((nint)luid.Value)
		{ }

		/// <summary>
		/// Gets a value indicating whether this instance is valid.
		/// </summary>
		public bool IsValid => _value != Invalid._value;

		/// <summary>
		/// Gets type of the component.
		/// </summary>
		public GraphicsComponentType Type => GraphicsComponentType.GPU;

		/// <summary>
		/// Gets value of the identifier.
		/// </summary>
		public nint Value => _value;

		/// <summary>
		/// Invalid identifier. Represents no specified component.
		/// </summary>
		public static readonly GraphicsAdapterId Invalid = new(0);

		/// <inheritdoc/>
		public override int GetHashCode() => HashCode.Combine(Type, _value);

		/// <inheritdoc/>
		public override bool Equals(object? obj) => obj is IGraphicsComponentId other && Equals(other);

		/// <inheritdoc/>
		public bool Equals(IGraphicsComponentId? other) => other is not null && Type == other.Type && _value == other.Value;

		/// <inheritdoc/>
		public override string ToString() => _value.ToInt64().ToString();

		/// <summary>
		/// Converts to <see cref="Luid"/>.
		/// </summary>
		/// <returns>Converted Windows LUID.</returns>
		public Luid ToLuid() => new(_value.ToInt64());

		/// <summary>
		/// Equality compares Type and Value through the interface, so an adapter id also equals any
		/// other IGraphicsComponentId with Type GPU and the same Value, such as the converter's
		/// fallback struct. GetHashCode hashes the same pair, which keeps the two consistent.
		/// </summary>
		public static bool operator ==(GraphicsAdapterId left, GraphicsAdapterId right) => left.Equals(right);
		public static bool operator !=(GraphicsAdapterId left, GraphicsAdapterId right) => !(left == right);
	}

	/// <summary>
	/// Type of a graphics adapter.
	/// </summary>
	[Serializable]
	public readonly struct GraphicsAdapterType: IComparable<GraphicsAdapterType>, IEquatable<GraphicsAdapterType>
	{
		/// <summary>
		/// Bits 0x01 and 0x02 hold the form and bits 0x10 and 0x20 hold the grade. Unknown and
		/// Invalid sit in the top bits, so they never overlap a form or grade flag.
		/// </summary>
		[Flags]
		private enum Types: uint
		{
			Discrete = 0x01,
			Integrated = 0x02,
			Consumer = 0x10,
			Workstation = 0x20,

			Unknown = 0x40000000,
			Invalid = 0x80000000,
		}

		/// <summary>
		/// Invalid adapter type. Represents no adapter.
		/// </summary>
		public static readonly GraphicsAdapterType Invalid = new(Types.Invalid);

		/// <summary>
		/// Unknown adapter type.
		/// </summary>
		public static readonly GraphicsAdapterType Unknown = new(Types.Unknown);

		/// <summary>
		/// Consumer-grade discrete adapter type.
		/// </summary>
		public static readonly GraphicsAdapterType ConsumerDiscrete = new(Types.Discrete | Types.Consumer);

		/// <summary>
		/// Consumer-grade integrated adapter type.
		/// </summary>
		public static readonly GraphicsAdapterType ConsumerIntegrated = new(Types.Integrated | Types.Consumer);

		/// <summary>
		/// Workstation-grade discrete adapter type.
		/// </summary>
		public static readonly GraphicsAdapterType WorkstationDiscrete = new(Types.Discrete | Types.Workstation);

		/// <summary>
		/// Workstation-grade integrated adapter type.
		/// </summary>
		public static readonly GraphicsAdapterType WorkstationIntegrated = new(Types.Integrated | Types.Workstation);

		/// <summary>
		/// default(GraphicsAdapterType) holds zero. No flag is set, so every Is property returns
		/// false, and CompareTo ranks it 2, the same as ConsumerDiscrete.
		/// </summary>
		private readonly Types _types;

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicsAdapterType"/> struct.
		/// </summary>
		/// <param name="isIntegrated"><see langword="true"/> for integrated adapter type; otherwise, discrete adapter</param>
		/// <param name="isWorkstation"><see langword="true"/> for workstation-grade adapter type; otherwise, consumer-grade</param>
		public GraphicsAdapterType(bool isIntegrated, bool isWorkstation)
			: this((Types)((uint)(isIntegrated ? Types.Integrated : Types.Discrete) | (uint)(isWorkstation ? Types.Workstation : Types.Consumer)))
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicsAdapterType"/> struct.
		/// </summary>
		/// <param name="type">Raw value of adapter type</param>
		[JsonConstructor]
		private GraphicsAdapterType(Types type) => _types = type;

		/// <summary>
		/// Gets a value indicating whether the instance is invalid.
		/// </summary>
		public bool IsInvalid => _types.HasFlag(Types.Invalid);

		/// <summary>
		/// Gets a value indicating whether the instance is unknown.
		/// </summary>
		public bool IsUnknown => _types.HasFlag(Types.Unknown);

		/// <summary>
		/// Gets a value indicating whether the adapter is discrete type.
		/// </summary>
		public bool IsDiscrete => _types.HasFlag(Types.Discrete);

		/// <summary>
		/// Gets a value indicating whether the adapter is integrated type.
		/// </summary>
		public bool IsIntegrated => _types.HasFlag(Types.Integrated);

		/// <summary>
		/// Gets a value indicating whether the adapter is consumer-grade type.
		/// </summary>
		public bool IsConsumer => _types.HasFlag(Types.Consumer);

		/// <summary>
		/// Gets a value indicating whether the adapter is workstation-grade type.
		/// </summary>
		public bool IsWorkstation => _types.HasFlag(Types.Workstation);

		/// <inheritdoc/>
		public override int GetHashCode() => _types.GetHashCode();

		/// <inheritdoc/>
		public int CompareTo(GraphicsAdapterType other)
		{
			// Ranks are Invalid 0, ConsumerIntegrated 1, ConsumerDiscrete 2, WorkstationIntegrated
			// 3 and WorkstationDiscrete 4. Unknown has neither the Integrated nor the Workstation
			// flag, so it also ranks 2.
			static int GetRank(Types types)
			{
				// This check comes first, so a value carrying Invalid ranks 0 whatever other flags
				// it holds.
				if (types.HasFlag(Types.Invalid))
					return 0;

				var rank = types.HasFlag(Types.Integrated) ? 1 : 2;
				rank += types.HasFlag(Types.Workstation) ? 2 : 0;
				return rank;
			}

			// A result of 0 does not imply Equals. Unknown and ConsumerDiscrete compare as 0 but
			// hold different flags.
			return GetRank(_types).CompareTo(GetRank(other._types));
		}

		/// <inheritdoc/>
		public override bool Equals(object? obj)
			=> obj is GraphicsAdapterType other
			&& Equals(other);

		/// <inheritdoc/>
		public bool Equals(GraphicsAdapterType other) => _types == other._types;

		/// <inheritdoc/>
		public override string ToString() => IsIntegrated ? nameof(Types.Integrated) : nameof(Types.Discrete);

		/// <summary>
		/// Equality compares the whole flag set, while CompareTo only looks at Invalid, Integrated
		/// and Workstation.
		/// </summary>
		public static bool operator ==(GraphicsAdapterType left, GraphicsAdapterType right) => left.Equals(right);
		public static bool operator !=(GraphicsAdapterType left, GraphicsAdapterType right) => !left.Equals(right);
	}
}
