using System.Runtime.CompilerServices;

namespace ZALSAREL.Logging;

public static class LogBuilderExtensions
{
	/// <summary>
	/// Adds an exception to a log
	/// </summary>
	public static LogBuilder WithException(this LogBuilder builder, Exception? exception)
	{
		// A null exception leaves any exception set earlier in place instead of clearing it.
		if (exception != null)
			builder.WithException(exception);

		return builder;
	}

	/// <summary>
	/// Adds the name of the calling function
	/// </summary>
	public static LogBuilder WithCaller(this LogBuilder builder, [CallerMemberName] string callerName = "")
		=> WithParameter(builder, "caller", callerName);

	/// <summary>
	/// Adds an named property to a log message
	/// </summary>
	public static LogBuilder WithParameter(this LogBuilder builder, string key, object? value)
	{
		// The builder is a copy passed by value; returning it hands back the modified copy to the
		// caller.
		builder.WithParameters((key, value));
		return builder;
	}

	/// <summary>
	/// Adds named properties to a log message
	/// </summary>
	public static LogBuilder WithParameters(this LogBuilder builder, params (string key, object? value)[] parameters)
	{
		builder.WithParameters(parameters);
		return builder;
	}

	/// <summary>
	/// Writes a log entry with the Trace level
	/// </summary>
	public static void LogTrace(this LogBuilder builder)
		=> builder.Log(LogLevel.Trace);

	/// <summary>
	/// Writes a log entry with the Debug level
	/// </summary>
	public static void LogDebug(this LogBuilder builder)
		=> builder.Log(LogLevel.Debug);

	/// <summary>
	/// Writes a log entry with the Information level
	/// </summary>
	public static void LogInformation(this LogBuilder builder)
		=> builder.Log(LogLevel.Information);

	/// <summary>
	/// Writes a log entry with the Warning level
	/// </summary>
	public static void LogWarning(this LogBuilder builder)
		=> builder.Log(LogLevel.Warning);

	/// <summary>
	/// Writes a log entry with the Error level
	/// </summary>
	public static void LogError(this LogBuilder builder)
		=> builder.Log(LogLevel.Error);

	/// <summary>
	/// Writes a log entry with the Critical level
	/// </summary>
	public static void LogCritical(this LogBuilder builder)
		=> builder.Log(LogLevel.Critical);
}
