/*
 * Scans every .xaml file under the solution folder that does not use x:Bind and reports each
 * button or menu item without a text and each slider whose range is not bound. All faults are
 * collected before one assertion, so a single run names every offending element with its file and
 * line.
 */
using System.Xml.Linq;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The views that the hand-written InitializeComponent loads (their .xaml files bind with {Binding},
/// not the XAML compiler's x:Bind): every button and menu item shows a text, every slider has its range.
/// </summary>
public sealed class PageMarkupTests
{
    /// <summary>
    /// Any one of these attributes counts as a text.
    /// </summary>
    private static readonly string[] TextAttributes = ["Content", "Text", "Label"];
    /// <summary>
    /// All three must be present and each must start with {Binding}; a literal number counts as a
    /// fault.
    /// </summary>
    private static readonly string[] RangeAttributes = ["Minimum", "Maximum", "StepFrequency"];

    private static IEnumerable<string> RuntimeLoadedViews()
    {
        var root = AppContext.BaseDirectory;
        // Walks up from the test output folder until it reaches the folder holding ZALSAREL.sln.
        while (!File.Exists(Path.Combine(root, "ZALSAREL.sln")))
        {
            root = Path.GetDirectoryName(root)!;
        }
        // Files under a bin folder are skipped, and so is any file whose text contains x:Bind
        // anywhere.
        return Directory.EnumerateFiles(root, "*.xaml", SearchOption.AllDirectories)
            .Where(f => !f.Contains($"{Path.DirectorySeparatorChar}bin{Path.DirectorySeparatorChar}") && !File.ReadAllText(f).Contains("x:Bind"));
    }

    [Fact]
    public void EveryButtonHasItsTextAndEverySliderItsRange()
    {
        var faults = new List<string>();
        foreach (var file in RuntimeLoadedViews())
        {
            foreach (var element in XDocument.Load(file, LoadOptions.SetLineInfo).Descendants())
            {
                var name = element.Name.LocalName;
                var line = $"{Path.GetFileName(file)}:{((System.Xml.IXmlLineInfo)element).LineNumber} {name}";
                if ((name.EndsWith("Button") || name == "MenuFlyoutItem")
                    && !TextAttributes.Any(a => element.Attribute(a) is not null)
                    && !element.Elements().Any(child => !child.Name.LocalName.Contains('.')))
                {
                    faults.Add($"{line} has no text");
                }
                if (name == "Slider" && !RangeAttributes.All(a => element.Attribute(a)?.Value.StartsWith("{Binding") == true))
                {
                    faults.Add($"{line} has no bound range");
                }
            }
        }

        Assert.Empty(faults);
    }
}
