namespace ZALSAREL.Wrappers.ZENVONOR
{
	/// <summary>
	/// Used as the category type for ILogger&lt;Zenvonor&gt; across the wrappers.
	/// </summary>
	public class Zenvonor
	{
		public Zenvonor()
		{
		}
	}
}
