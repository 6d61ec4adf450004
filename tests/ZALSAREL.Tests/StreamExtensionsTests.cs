/*
 * A 1024-character message followed by a short one in one stream must read back as two separate
 * strings.
 */
namespace ZALSAREL.Tests;

public class StreamExtensionsTests
{
	[Fact]
	public async Task MessagesWrittenBackToBackReadBackOneByOne()
	{
		var exactBuffer = new string('a', 1024);
		using var stream = new MemoryStream();
		stream.Write(exactBuffer);
		await stream.WriteAsync("{}");
		stream.Position = 0;

		Assert.Equal(exactBuffer, stream.ReadString());
		Assert.Equal("{}", await stream.ReadStringAsync());
	}
}
