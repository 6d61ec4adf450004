/*
 * Checks that each TranslationIds member except Empty round-trips through its resource key, and
 * that an unknown key maps to Empty.
 */
using ZALSAREL.Resources;

namespace ZALSAREL.Tests;

public class TranslationIdsTests
{
	[Fact]
	public void EveryIdHasAResourceKeyThatMapsBackToIt()
	{
		foreach (var id in Enum.GetValues<TranslationIds>().Where(x => x is not TranslationIds.Empty))
			Assert.Equal(id, id.AsResourceKey().AsTranslationId());
	}

	[Fact]
	public void AnUnknownKeyIsEmpty()
		=> Assert.Equal(TranslationIds.Empty, "No/Such/Key".AsTranslationId());
}
