/*
 * Gives ILogger per-level shortcuts that forward to ILogger.Log with the level fixed. It also
 * provides a fluent LogBuilder that gathers an exception and key/value parameters before writing
 * one entry. Each level has three overloads: one passes a dictionary through, one hands tuples to
 * the params Log defined on ILogger, and one takes an exception and converts the tuples itself.
 * BuildLog starts a builder, and the LogBuilderExtensions methods add to it and end with a level
 * call that invokes Log.
 */
namespace ZALSAREL.Logging;

public static class LoggerExtensions
{
	//// Trace
	public static void LogTrace(this ILogger @this, string message, Exception? exception = null, IReadOnlyDictionary<string, object?>? parameters = null)
		=> @this.Log(LogLevel.Trace, message, exception, parameters);

	/// <summary>
	/// Tuples go to the params Log on ILogger, which also adds a "&lt;key&gt;AsEnum" string entry
	/// for each enum value. For example, ("state", State.Open) yields state and stateAsEnum =
	/// "Open".
	/// </summary>
	public static void LogTrace(this ILogger @this, string message, params (string key, object? value)[] parameters)
		=> @this.Log(LogLevel.Trace, message, parameters);

	/// <summary>
	/// With an exception present, the tuples are turned into a dictionary here, so no AsEnum
	/// entries are added, unlike the tuple-only overload.
	/// </summary>
	public static void LogTrace(this ILogger @this, string message, Exception? exception, params (string key, object? value)[]? parameters)
		=> @this.Log(LogLevel.Trace, message, exception, parameters.ToDictionary());

	//// Debug
	public static void LogDebug(this ILogger @this, string message, Exception? exception = null, IReadOnlyDictionary<string, object?>? parameters = null)
		=> @this.Log(LogLevel.Debug, message, exception, parameters);

	public static void LogDebug(this ILogger @this, string message, params (string key, object? value)[] parameters)
		=> @this.Log(LogLevel.Debug, message, parameters);

	public static void LogDebug(this ILogger @this, string message, Exception exception, params (string key, object? value)[]? parameters)
		=> @this.Log(LogLevel.Debug, message, exception, parameters.ToDictionary());

	//// Information
	public static void LogInformation(this ILogger @this, string message, Exception? exception = null, IReadOnlyDictionary<string, object?>? parameters = null)
		=> @this.Log(LogLevel.Information, message, exception, parameters);

	public static void LogInformation(this ILogger @this, string message, params (string key, object? value)[] parameters)
		=> @this.Log(LogLevel.Information, message, parameters);

	public static void LogInformation(this ILogger @this, string message, Exception exception, params (string key, object? value)[]? parameters)
		=> @this.Log(LogLevel.Information, message, exception, parameters.ToDictionary());

	//// Warning
	public static void LogWarning(this ILogger @this, string message, Exception? exception = null, IReadOnlyDictionary<string, object?>? parameters = null)
		=> @this.Log(LogLevel.Warning, message, exception, parameters);

	public static void LogWarning(this ILogger @this, string message, params (string key, object? value)[] parameters)
		=> @this.Log(LogLevel.Warning, message, parameters);

	public static void LogWarning(this ILogger @this, string message, Exception exception, params (string key, object? value)[]? parameters)
		=> @this.Log(LogLevel.Warning, message, exception, parameters.ToDictionary());

	//// Error
	public static void LogError(this ILogger @this, string message, Exception? exception = null, IReadOnlyDictionary<string, object?>? parameters = null)
		=> @this.Log(LogLevel.Error, message, exception, parameters);

	public static void LogError(this ILogger @this, string message, params (string key, object? value)[] parameters)
		=> @this.Log(LogLevel.Error, message, parameters);

	public static void LogError(this ILogger @this, string message, Exception exception, params (string key, object? value)[]? parameters)
		=> @this.Log(LogLevel.Error, message, exception, parameters.ToDictionary());

	//// Critical
	public static void LogCritical(this ILogger @this, string message, Exception? exception = null, IReadOnlyDictionary<string, object?>? parameters = null)
		=> @this.Log(LogLevel.Critical, message, exception, parameters);

	public static void LogCritical(this ILogger @this, string message, params (string key, object? value)[] parameters)
		=> @this.Log(LogLevel.Critical, message, parameters);

	public static void LogCritical(this ILogger @this, string message, Exception exception, params (string key, object? value)[]? parameters)
		=> @this.Log(LogLevel.Critical, message, exception, parameters.ToDictionary());

	/// <summary>
	/// Begins a new log
	/// </summary>
	/// <param name="message">The log message</param>
	public static LogBuilder BuildLog(this ILogger @this, string message)
		=> new(@this, message);

	/// <summary>
	/// Writes one Information entry with the fixed message "3rd Party" and the parameters library,
	/// function and action = "start". ThirdPartyStop below differs only by action = "stop".
	/// </summary>
	public static void ThirdPartyStart(this ILogger @this, string libraryName, string functionName)
		=> @this.BuildLog("3rd Party")
				.WithParameter("library", libraryName)
				.WithParameter("function", functionName)
				.WithParameter("action", "start")
				.LogInformation();


	public static void ThirdPartyStop(this ILogger @this, string libraryName, string functionName)
		=> @this.BuildLog("3rd Party")
				.WithParameter("library", libraryName)
				.WithParameter("function", functionName)
				.WithParameter("action", "stop")
				.LogInformation();
}

/// <summary>
/// An object for building log handlers
/// </summary>
public struct LogBuilder
{
	#region Fields

	private readonly ILogger _logger;
	private readonly string _message;

	private Exception? _exception = null;
	/// <summary>
	/// default(LogBuilder) skips these initializers, leaving _parameters and _logger null. A
	/// builder is only usable when made through the constructor, which BuildLog calls.
	/// </summary>
	private (string key, object? value)[] _parameters = [];

	#endregion

	#region Constructor

	internal LogBuilder(ILogger logger, string message)
	{
		_logger = logger;
		_message = message;
	}

	#endregion

	#region Methods

	/// <summary>
	/// A later call replaces an earlier exception.
	/// </summary>
	internal void WithException(Exception exception) => _exception = exception;
	/// <summary>
	/// Each call builds a new array with the earlier parameters first, then the new ones. The
	/// LogBuilderExtensions methods take this struct by value, change their copy and return it.
	/// Each chained call must therefore use the returned builder, or its additions are lost.
	/// </summary>
	internal void WithParameters(params (string key, object? value)[] parameters)
		=> _parameters = [.. _parameters, .. parameters];

	/// <summary>
	/// Converts the collected tuples to a dictionary, which is empty if none were added. A key
	/// added twice, for example by two WithCaller calls, makes ToDictionary throw before anything
	/// is logged.
	/// </summary>
	public readonly void Log(LogLevel level)
		=> _logger.Log(logLevel: level,
					   message: _message,
					   exception: _exception,
					   parameters: _parameters.Select(x => new KeyValuePair<string, object?>(x.key, x.value))
											 .ToDictionary(x => x.Key, x => x.Value));

	#endregion
}
