/*
 * Exception that carries the native result code, with a message that appends that code to the
 * optional text.
 */
namespace ZALSAREL.Wrappers.ZENVONOR
{
	public partial class ZenvonorException : WrapperException
	{
		private _ctl_result_t result_;

		public unsafe ZenvonorException(_ctl_result_t result, sbyte* message)
			: this(result, new string(message))
		{
		}

		public ZenvonorException(_ctl_result_t result)
			: this(result, (string)null)
		{
		}

		public _ctl_result_t Result => result_;

		internal static string createMessage(_ctl_result_t result, string message)
		{
			string text;
			if (message == null)
			{
				// With no text the message is only the code, for example "result=3"; with "Open
				// failed" it becomes "Open failed, result=3".
				text = $"result={(int)result}";
			}
			else
			{
				int num = (int)result;
				string arg = message;
				text = $"{arg}, result={num}";
			}
			return text;
		}
	}
}
