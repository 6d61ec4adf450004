/*
 * Keeps the native result code with the exception; createMessage builds the base message.
 */
namespace ZALSAREL.Wrappers.ZENVONOR
{
	public partial class ZenvonorException
	{
		public ZenvonorException(_ctl_result_t result, string message)
			: base(createMessage(result, message))
		{
			result_ = result;
		}
	}
}
