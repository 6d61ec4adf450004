using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.UI.Xaml.Markup;
using ZALSAREL.App.App_Resources_XamlTypeInfo;

namespace ZALSAREL.App.Tests;

/// <summary>
/// What the app and the overlay load when they start on Windows, checked in their build output:
/// each file that their code names (a view's markup, an image), found by scanning their sources,
/// and in each markup file the project's types and the members it sets, resolved by the program's
/// own XAML type information (App.g.cs).
/// </summary>
public sealed partial class ProgramOutputTests
{
    private static readonly string Root = FindRoot(AppContext.BaseDirectory);

    /// <summary>
    /// An ms-appx path, or the app icon's path, in a string literal; "{...}" in an interpolated
    /// one stands for any name.
    /// </summary>
    [GeneratedRegex("\"ms-appx:///(?<path>[^\"]+)\"|\"(?<path>[^\"\\s]+/[^\"\\s]+\\.ico)\"")]
    private static partial Regex NamedPath();

    [Theory]
    [InlineData("ZALSAREL.App", typeof(App), new[] { "ZALSAREL.App", "ZALSAREL.App.Core", "ZALSAREL.App.Extensions", "ZALSAREL.App.Resources" })]
    [InlineData("ZALSAREL.App.Overlay", typeof(Overlay.App), new[] { "ZALSAREL.App.Overlay" })]
    public void Every_file_that_the_code_names_is_in_the_output_and_its_markup_resolves(string program, Type app, string[] sources)
    {
        // The test's own output path below its project folder is the program's below its folder.
        var output = Path.Combine(Root, program, Path.GetRelativePath(Path.Combine(Root, "tests", "ZALSAREL.App.Tests"), AppContext.BaseDirectory));
        var shipped = Directory.EnumerateFiles(output, "*", SearchOption.AllDirectories)
            .Select(f => Path.GetRelativePath(output, f).Replace('\\', '/')).ToList();
        var named = sources
            .SelectMany(s => Directory.EnumerateFiles(Path.Combine(Root, s), "*.*", SearchOption.AllDirectories))
            .Where(f => (f.EndsWith(".cs") || f.EndsWith(".xaml")) && !f.Contains("/bin/") && !f.Contains("/obj/"))
            .SelectMany(f => NamedPath().Matches(File.ReadAllText(f)).Select(m => m.Groups["path"].Value))
            .Distinct().ToList();

        var missing = new List<string>();
        var markup = new List<string>();
        foreach (var path in named)
        {
            var pattern = new Regex("^" + Regex.Replace(Regex.Escape(path), @"\\\{[^}]*}", "[^/]+") + "$");
            var found = shipped.Where(f => pattern.IsMatch(f)).ToList();
            if (found.Count == 0)
            {
                missing.Add(path);
            }
            markup.AddRange(found.Where(f => f.EndsWith(".xaml")));
        }
        Assert.True(missing.Count == 0, "not in the output: " + string.Join(", ", missing));
        Assert.NotEmpty(markup);

        var provider = new XamlMetaDataProvider(app.Assembly);
        var faults = markup.Distinct().SelectMany(f => Check(provider, XDocument.Load(Path.Combine(output, f)), f)).ToList();
        Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
    }

    [Fact]
    public void Provider_describes_project_types_by_name_and_leaves_WinUI_to_WinUI()
    {
        var provider = new XamlMetaDataProvider(typeof(App).Assembly);

        var core = provider.GetXamlType("ZALSAREL.App.AppCore");
        Assert.Equal(typeof(AppCore), core.UnderlyingType);
        Assert.Equal("Microsoft.UI.Xaml.Application", core.BaseType.FullName);

        // A page root: a project type whose base types are generic project types, down to WinUI's Page.
        var page = provider.GetXamlType("ZALSAREL.App.Extensions.Settings.SettingsPageT");
        Assert.False(page.IsConstructible);
        var bases = new List<string>();
        for (var t = page.BaseType; t is not null && t.FullName != "Microsoft.UI.Xaml.Controls.Page"; t = t.BaseType)
        {
            bases.Add(t.FullName);
        }
        Assert.Contains(bases, b => b.StartsWith("ZALSAREL.App.Extensions.ExtensionPageT`3<ZALSAREL.App.Extensions.Settings.SettingsExtension, "));
        Assert.Equal("ZALSAREL.App.Navigation.NavigationPage", bases[^1]);
        // The page's Content is WinUI's, which the parser knows itself.
        Assert.Null(page.GetMember("Content"));
        Assert.Null(provider.GetXamlType("Microsoft.UI.Xaml.Controls.Page"));
        Assert.Null(provider.GetXamlType(typeof(Microsoft.UI.Xaml.Controls.Page)));

        var panel = provider.GetXamlType("ZALSAREL.App.Controls.GenericPanel");
        Assert.Same(panel, provider.GetXamlType(typeof(Controls.GenericPanel)));
        Assert.True(panel.IsConstructible);
        Assert.Equal("Content", panel.ContentProperty.Name);
        Assert.True(panel.GetMember("Label").IsDependencyProperty);
        Assert.Equal("String", panel.GetMember("Label").Type.FullName);
        Assert.False(panel.GetMember("Content").IsDependencyProperty);
    }

    private static readonly ILookup<string, Type> WinUITypes = typeof(Microsoft.UI.Xaml.UIElement).Assembly.GetExportedTypes().ToLookup(t => t.Name);

    /// <summary>
    /// Nothing that only the XAML compiler reads (x:Bind, a handler's name); each element of a
    /// project type resolves by name (and one inside the markup can be created), the x:Class is of
    /// the root's type, and each attribute names a member of the type, one that can hold a binding
    /// where it is bound.
    /// </summary>
    private static IEnumerable<string> Check(IXamlMetadataProvider provider, XDocument document, string file)
    {
        XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
        foreach (var element in document.Descendants())
        {
            var attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace != x && !a.Name.LocalName.Contains('.')).ToList();
            foreach (var attribute in attributes.Where(a => a.Value.StartsWith("{x:Bind")))
            {
                yield return $"{file}: {element.Name.LocalName}.{attribute.Name.LocalName} is bound with x:Bind";
            }
            if (!element.Name.NamespaceName.StartsWith("using:"))
            {
                foreach (var attribute in attributes.Where(a => WinUITypes[element.Name.LocalName].Any(t => t.GetEvent(a.Name.LocalName) is not null)))
                {
                    yield return $"{file}: {element.Name.LocalName}.{attribute.Name.LocalName} names a handler";
                }
                continue;
            }
            var names = element.Name.LocalName.Split('.');
            var type = provider.GetXamlType($"{element.Name.NamespaceName[6..]}.{names[0]}");
            if (type is null)
            {
                yield return $"{file}: no type {element.Name}";
                continue;
            }
            if (names.Length == 2)
            {
                if (!HasMember(type, names[1], false))
                {
                    yield return $"{file}: {type.FullName} has no {names[1]}";
                }
                continue;
            }
            if (element.Parent is not null && !type.IsConstructible)
            {
                yield return $"{file}: {type.FullName} can't be created";
            }
            if (element.Attribute(x + "Class")?.Value is { } xClass && provider.GetXamlType(xClass)?.UnderlyingType.IsAssignableTo(type.UnderlyingType) != true)
            {
                yield return $"{file}: {xClass} is no {type.FullName}";
            }
            foreach (var attribute in attributes.Where(a => !HasMember(type, a.Name.LocalName, a.Value.StartsWith("{Binding"))))
            {
                yield return $"{file}: {type.FullName}.{attribute.Name.LocalName} can't take \"{attribute.Value}\"";
            }
        }
    }

    /// <summary>
    /// A member of the project's type from the provider, else one of WinUI's base types; a binding
    /// needs a dependency property.
    /// </summary>
    private static bool HasMember(IXamlType type, string name, bool isBound)
    {
        if (type.GetMember(name) is { } member)
        {
            return !isBound || member.IsDependencyProperty;
        }
        var underlying = type.UnderlyingType;
        return underlying.GetProperties().Any(p => p.Name == name)
               && (!isBound || underlying.GetProperty(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy) is not null);
    }

    private static string FindRoot(string folder)
        => File.Exists(Path.Combine(folder, "ZALSAREL.sln")) ? folder : FindRoot(Path.GetDirectoryName(Path.TrimEndingDirectorySeparator(folder))!);
}
