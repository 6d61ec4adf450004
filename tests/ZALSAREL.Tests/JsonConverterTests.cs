/*
 * Checks two custom System.Text.Json converters through one shared options instance. The HashSet
 * converter is expected to write elements as a JSON array and to merge duplicates on read. The
 * enum converter is expected to read names or numbers, fall back to Trace on unknown input, and
 * write names.
 */
using System.Text.Json;
using ZALSAREL.Json;
using ZALSAREL.Logging;

namespace ZALSAREL.Tests;

public class JsonConverterTests
{
	private static readonly JsonSerializerOptions Options = new()
	{
		Converters = { new JsonHashSetConverter<string>(), new JsonIntStringEnumConverter<LogLevel>() },
	};

	[Fact]
	public void HashSetRoundTripsAndCollapsesDuplicates()
	{
		var json = JsonSerializer.Serialize(new HashSet<string> { "a", "b" }, Options);
		Assert.Equal("[\"a\",\"b\"]", json);

		var read = JsonSerializer.Deserialize<HashSet<string>>("[\"a\",\"b\",\"a\"]", Options)!;
		// Order() is needed because a HashSet has no defined enumeration order, and the duplicate
		// "a" in the input must still yield only two elements.
		Assert.Equal(["a", "b"], read.Order());
	}

	[Theory]
	[InlineData("\"warning\"", LogLevel.Warning)]
	[InlineData("4", LogLevel.Error)]
	[InlineData("\"no such level\"", LogLevel.Trace)]
	[InlineData("99", LogLevel.Trace)]
	public void EnumReadsNamesAndNumbersAndFallsBackToDefault(string json, LogLevel expected)
		=> Assert.Equal(expected, JsonSerializer.Deserialize<LogLevel>(json, Options));

	[Fact]
	public void EnumIsWrittenByName()
		=> Assert.Equal("\"Critical\"", JsonSerializer.Serialize(LogLevel.Critical, Options));
}
