namespace ZALSAREL.Logging
{
	/// <summary>
	/// Defines an object that supports logging
	/// </summary>
	public interface ILogger
	{
		/// <summary>
		/// Determines whether the logger is logging the specified messages
		/// at the specified log level
		/// </summary>
		/// <param name="logLevel">
		/// The level to check for logging
		/// </param>
		/// <returns>
		/// True is the logger is configured to log messages at the specified
		/// level; otherwise false
		/// </returns>
		bool IsEnabled(LogLevel logLevel);

		/// <summary>
		/// Creates a log entry in the logging target
		/// </summary>
		/// <param name="logLevel">
		/// The severity level for the log entry
		/// </param>
		/// <param name="message">
		/// The message for the log entry. Supports structured logging
		/// with named format items (e.x Message with {SomeValue})
		/// </param>
		/// <param name="exception">
		/// An optional exception to include with the log entry
		/// </param>
		/// <param name="parameters">
		/// Structured data to include with the log entry. Can be
		/// used to replace named format items
		/// </param>
		void Log(LogLevel logLevel, string message, Exception? exception = null, IReadOnlyDictionary<string, object?>? parameters = null);

		/// <summary>
		/// Builds a dictionary from the tuples; the dictionary constructor throws on a repeated
		/// key, so callers must pass distinct keys, including any that collide with a generated
		/// "AsEnum" key.
		/// </summary>
		public void Log(LogLevel logLevel, string message, params (string key, object? value)[] parameters)
		{
			// Every enum value is logged twice: once as the value itself and once under key plus
			// "AsEnum" as its string, so sinks that keep raw objects still get readable text.
			Dictionary<string, object?> ConvertParametersToDictionary()
				=> new(parameters.Select(x => new KeyValuePair<string, object?>(x.key, x.value))
								.Union(parameters.Where(x => x.value is Enum)
												 .Select(x => new KeyValuePair<string, object?>(x.key + "AsEnum", $"{x.value}"))));

			Log(logLevel, message, null, ConvertParametersToDictionary());
		}
	}
}
