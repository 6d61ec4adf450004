using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;

namespace ZALSAREL.App.App_Resources_XamlTypeInfo;

/// <summary>
/// The XAML parser's type information for the app's own types, read by reflection (the XAML
/// compiler, which would generate it, can't run here). It covers a program's assembly and the app
/// assemblies that it references, directly or not: the parser finds a type that markup names,
/// creates it, follows its base types, and sets and reads the properties that the project's own
/// classes declare. The types of WinUI are left to WinUI's own metadata.
/// </summary>
public sealed partial class XamlMetaDataProvider : IXamlMetadataProvider
{
    private const string kAppAssemblyPrefix = "ZALSAREL.App";

    private readonly List<Assembly> _assemblies = [];
    private readonly Dictionary<Type, XamlType> _types = [];

    public XamlMetaDataProvider(Assembly program)
    {
        var pending = new Queue<Assembly>([program]);
        while (pending.TryDequeue(out var assembly))
        {
            if (_assemblies.Contains(assembly))
            {
                continue;
            }
            _assemblies.Add(assembly);
            foreach (var name in assembly.GetReferencedAssemblies().Where(n => n.Name!.StartsWith(kAppAssemblyPrefix, StringComparison.Ordinal)))
            {
                pending.Enqueue(Assembly.Load(name));
            }
        }
    }

    public IXamlType? GetXamlType(Type type) => IsProjectType(type) ? Describe(type) : null;

    public IXamlType? GetXamlType(string fullName)
        => _assemblies.Select(a => a.GetType(fullName)).FirstOrDefault(t => t is not null) is { } type ? Describe(type) : null;

    public XmlnsDefinition[] GetXmlnsDefinitions() => [];

    private bool IsProjectType(Type? type) => type is not null && _assemblies.Contains(type.Assembly);

    /// <summary>
    /// One description per type. A type of WinUI or .NET gets only its name, as the compiler's
    /// generated code gives it: the parser knows the rest itself.
    /// </summary>
    private XamlType Describe(Type type)
    {
        lock (_types)
        {
            if (!_types.TryGetValue(type, out var xamlType))
            {
                _types[type] = xamlType = new XamlType(this, type);
            }
            return xamlType;
        }
    }

    /// <summary>
    /// The names that the XAML compiler gives: WinRT's for the primitives, string and object, and
    /// Name`N&lt;arguments&gt; for a generic type.
    /// </summary>
    private static string XamlName(Type type) => type switch
    {
        { IsPrimitive: true } or { FullName: "System.String" or "System.Object" } => type.Name,
        { IsGenericType: true } => $"{type.Namespace}.{type.Name}<{string.Join(", ", type.GetGenericArguments().Select(XamlName))}>",
        _ => type.FullName!,
    };

    private sealed partial class XamlType(XamlMetaDataProvider provider, Type type) : IXamlType
    {
        private readonly Dictionary<string, IXamlMember?> _members = [];

        public Type UnderlyingType => type;
        public string FullName => XamlName(type);
        public IXamlType? BaseType => provider.IsProjectType(type) && type.BaseType is { } baseType ? provider.Describe(baseType) : null;
        public IXamlMember? ContentProperty => type.GetCustomAttribute<ContentPropertyAttribute>() is { } content ? GetMember(content.Name) : null;
        public bool IsConstructible => !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) is not null;
        public bool IsMarkupExtension => type.IsSubclassOf(typeof(MarkupExtension));
        public bool IsBindable => provider.IsProjectType(type);
        public bool IsArray => false;
        public bool IsCollection => false;
        public bool IsDictionary => false;
        public IXamlType? ItemType => null;
        public IXamlType? KeyType => null;
        public IXamlType? BoxedType => null;

        public object ActivateInstance() => Activator.CreateInstance(type)!;

        public object CreateFromString(string value) => Enum.Parse(type, value);

        /// <summary>
        /// A public property that the type or one of its project base types declares; one that
        /// WinUI declares is left to the parser's own knowledge of WinUI.
        /// </summary>
        public IXamlMember? GetMember(string name)
        {
            lock (_members)
            {
                if (!_members.TryGetValue(name, out var member))
                {
                    for (var t = type; member is null && provider.IsProjectType(t); t = t.BaseType)
                    {
                        member = t!.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) is { } property
                            ? new XamlMember(provider, property)
                            : null;
                    }
                    _members[name] = member;
                }
                return member;
            }
        }

        public void AddToVector(object instance, object value) => throw new NotSupportedException();

        public void AddToMap(object instance, object key, object value) => throw new NotSupportedException();

        /// <summary>
        /// Registers the dependency properties of the type and of its project base types.
        /// </summary>
        public void RunInitializer()
        {
            for (var t = type; provider.IsProjectType(t); t = t.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(t!.TypeHandle);
            }
        }
    }

    private sealed partial class XamlMember(XamlMetaDataProvider provider, PropertyInfo property) : IXamlMember
    {
        public string Name => property.Name;
        public IXamlType TargetType => provider.Describe(property.DeclaringType!);
        public IXamlType Type => provider.Describe(property.PropertyType);
        public bool IsAttachable => false;
        public bool IsDependencyProperty
            => property.DeclaringType!.GetField(Name + "Property", BindingFlags.Public | BindingFlags.Static)?.FieldType == typeof(DependencyProperty);
        public bool IsReadOnly => property.SetMethod is not { IsPublic: true };

        public object? GetValue(object instance) => property.GetValue(instance);

        public void SetValue(object instance, object? value) => property.SetValue(instance, value);
    }
}
