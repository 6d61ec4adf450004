namespace ZALSAREL.GraphicsControl
{
	using System;
	using System.Text.Json.Serialization;

	/// <summary>
	/// Serializable identifier of a graphics component.
	/// </summary>
	[Serializable]
	public readonly struct GraphicsDisplayId : IGraphicsComponentId
	{
		/// <summary>
		/// Zero is the invalid value, so both default(GraphicsDisplayId) and the parameterless
		/// constructor give IsValid false.
		/// </summary>
		private readonly nint _value;

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicsDisplayId"/> struct.
		/// </summary>
		/// <param name="value">Value of the display</param>
		[JsonConstructor]
		public GraphicsDisplayId(nint value) => _value = value;

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicsDisplayId"/> struct.
		/// </summary>
		public GraphicsDisplayId()
			: this(Invalid._value)
		{ }

		/// <summary>
		/// Gets a value indicating whether this instance is valid.
		/// </summary>
		public bool IsValid => _value != Invalid._value;

		/// <summary>
		/// Gets type of the component.
		/// </summary>
		public GraphicsComponentType Type => GraphicsComponentType.Monitor;

		/// <summary>
		/// Gets value of the identifier.
		/// </summary>
		public nint Value => _value;

		/// <summary>
		/// Invalid identifier. Represents no specified component.
		/// </summary>
		public static readonly GraphicsDisplayId Invalid = new(0);

		/// <inheritdoc/>
		public override int GetHashCode() => HashCode.Combine(Type, _value);

		/// <inheritdoc/>
		public override bool Equals(object? obj) => obj is IGraphicsComponentId other && Equals(other);

		/// <inheritdoc/>
		public bool Equals(IGraphicsComponentId? other) => other is not null && Type == other.Type && _value == other.Value;

		/// <inheritdoc/>
		public override string ToString() => _value.ToString();

		/// <summary>
		/// Equality and the hash use Type and Value, as in the other id structs. ToString formats
		/// the full native value.
		/// </summary>
		public static bool operator ==(GraphicsDisplayId left, GraphicsDisplayId right) => left.Equals(right);
		public static bool operator !=(GraphicsDisplayId left, GraphicsDisplayId right) => !(left == right);
	}
}
