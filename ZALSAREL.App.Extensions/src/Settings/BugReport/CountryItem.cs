/*
 * Pairs a country name with its ISO code as one immutable value.
 */
namespace ZALSAREL.App.Extensions.Settings.BugReport;

/// <summary>
/// Record equality compares both Name and IsoCode.
/// </summary>
public record CountryItem(string Name, string IsoCode);
