/*
 * Checks that SuppressionObject reports IsSuppressed while the action given to Suppress runs, in
 * both the list and instance forms.
 */
namespace ZALSAREL.Tests;

public class SuppressionObjectTests
{
	private readonly SuppressionObject _field = new();

	[Fact]
	public void TheSuppressedObjectsThemselvesReportItWhileTheActionRuns()
	{
		var first = new SuppressionObject();
		var second = new SuppressionObject();
		bool[] seenInList = [];
		var seenInField = false;

		SuppressionObject.Suppress([first, second], () => seenInList = [first.IsSuppressed, second.IsSuppressed]);
		_field.Suppress(() => seenInField = _field.IsSuppressed);

		Assert.Equal([true, true], seenInList);
		Assert.True(seenInField);
		// Suppression ends once the action returns.
		Assert.False(first.IsSuppressed);
	}
}
