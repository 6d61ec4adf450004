/*
 * Looks up localized resources: typed objects, strings by translation id with format arguments,
 * file URIs and icon path data. Try variants return a bool with an out value.
 */
using System;
using ZALSAREL.Resources;

namespace ZALSAREL.App;

public interface IResources
{
    T Get<T>(string resource) where T : class;
    bool TryGet<T>(string resource, out T? value) where T : class;
    string GetString(TranslationIds resource, params string[] args);
    bool TryGetString(string resource, out string value);
    Uri GetFileUri(string resource);
    bool TryGetIconPathData(string resource, out string value);
}
