namespace ZALSAREL.GraphicsControl
{
	using System;
	using System.Text.Json.Serialization;

	/// <summary>
	/// Serializable identifier of a graphics memory.
	/// </summary>
	[Serializable]
	public readonly struct GraphicsMemoryId : IGraphicsComponentId
	{
		/// <summary>
		/// The invalid value here is -1, not 0. new GraphicsMemoryId() is invalid, but
		/// default(GraphicsMemoryId) and zeroed arrays hold 0, and that counts as valid.
		/// </summary>
		private readonly nint _value;

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicsMemoryId"/> struct.
		/// </summary>
		/// <param name="value">Value of the memory</param>
		[JsonConstructor]
		public GraphicsMemoryId(nint value) => _value = value;

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicsMemoryId"/> struct.
		/// </summary>
		public GraphicsMemoryId()
			: this(Invalid._value)
		{ }

		/// <summary>
		/// Gets a value indicating whether this instance is valid.
		/// </summary>
		public bool IsValid => _value != Invalid._value;

		/// <summary>
		/// Gets type of the component.
		/// </summary>
		public GraphicsComponentType Type => GraphicsComponentType.Memory;

		/// <summary>
		/// Gets value of the identifier.
		/// </summary>
		public nint Value => _value;

		/// <summary>
		/// Invalid identifier. Represents no specified component.
		/// </summary>
		public static readonly GraphicsMemoryId Invalid = new(-1);

		/// <inheritdoc/>
		public override int GetHashCode() => HashCode.Combine(Type, _value);

		/// <inheritdoc/>
		public override bool Equals(object? obj) => obj is IGraphicsComponentId other && Equals(other);

		/// <inheritdoc/>
		public bool Equals(IGraphicsComponentId? other) => other is not null && Type == other.Type && _value == other.Value;

		/// <inheritdoc/>
		public override string ToString() => _value.ToString();

		/// <summary>
		/// ToString formats the full native-sized value, including values outside the int range
		/// in a 64-bit process.
		/// </summary>
		public static bool operator ==(GraphicsMemoryId left, GraphicsMemoryId right) => left.Equals(right);
		public static bool operator !=(GraphicsMemoryId left, GraphicsMemoryId right) => !(left == right);
	}
}
