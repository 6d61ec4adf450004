namespace ZALSAREL.Logging
{
	/// <summary>
	/// The severity of a log entry, from the most verbose to none at all
	/// </summary>
	public enum LogLevel
	{
		Trace,
		Debug,
		Information,
		Warning,
		Error,
		Critical,
		None,
	}

	/// <summary>
	/// A logger whose category is the type <typeparamref name="T"/>
	/// </summary>
	public interface ILogger<out T> : ILogger
	{
	}
}
