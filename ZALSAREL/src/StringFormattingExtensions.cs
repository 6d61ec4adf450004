namespace ZALSAREL
{
	public static class DateTimeExtensions
	{
		/// <summary>
		/// Returns the default current-culture string instead of throwing when the format string is
		/// invalid.
		/// </summary>
		public static string SafeToString(this DateTime dateTime, string requestedFormat)
		{
			try
			{
				return dateTime.ToString(requestedFormat);
			}
			catch (FormatException) // Can occur when using % instead of the correct format
			{
				// Fallback to general string conversion
				return dateTime.ToString();
			}
		}
	}

	public static class DateOnlyExtensions
	{
		/// <summary>
		/// Same fallback as the DateTime version, using DateOnly's default format.
		/// </summary>
		public static string SafeToString(this DateOnly dateOnly, string requestedFormat)
		{
			try
			{
				return dateOnly.ToString(requestedFormat);
			}
			catch (FormatException) // Can occur when using % instead of the correct format
			{
				// Fallback to general string conversion
				return dateOnly.ToString();
			}
		}
	}

	public static class DateTimeOffsetExtensions
	{
		/// <summary>
		/// Same fallback, using DateTimeOffset's default format, which includes the offset.
		/// </summary>
		public static string SafeToString(this DateTimeOffset dateTimeOffset, string requestedFormat)
		{
			try
			{
				return dateTimeOffset.ToString(requestedFormat);
			}
			catch (FormatException) // Can occur when using % instead of the correct format
			{
				// Fallback to general string conversion
				return dateTimeOffset.ToString();
			}
		}
	}

}
