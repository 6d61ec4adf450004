/*
 * Resolves services from an IServiceCollection snapshot taken at construction, grouped by service
 * type into lists of DescriptorInstance holders. GetService picks the last registration for a
 * type. When GetServices enumerates an IEnumerable<T> request, GetService picks one registration
 * by index instead. Closed generic requests are mapped onto open generic registrations. Each
 * holder is locked while CreateOrGetInstance reuses a given instance, calls a factory or uses the
 * first constructor whose parameters all resolve, then caches the result by lifetime; scopes wrap
 * this same provider.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL;

/// <summary>
/// Provides dependency injection services.
/// </summary>
[Windows.Foundation.Metadata.Deprecated("Use Microsoft.Extensions.DependencyInjection.ServiceProvider", Windows.Foundation.Metadata.DeprecationType.Deprecate, 0)]
public class DependencyProvider
    : IServiceProvider
    , IServiceScopeFactory
{
    /// <summary>
    /// Keyed by ServiceType; each list keeps registration order, so later registrations have higher
    /// indexes.
    /// </summary>
    private readonly ConcurrentDictionary<Type, IReadOnlyList<DescriptorInstance>> _services;

    internal DependencyProvider(IServiceCollection services)
    {
        _services = new(services.ToLookup(x => x.ServiceType)
            .ToDictionary(x => x.Key, group => group.Select(sd =>
            {
                var di = new DescriptorInstance(sd)
                {
                    Instances = sd.ServiceType.IsGenericType ? new() : null,
                };

                return di;
            }).ToList() as IReadOnlyList<DescriptorInstance>));

        // TryAdd leaves an explicit registration of IServiceProvider or IServiceScopeFactory in
        // place; otherwise the provider itself is returned, with Instance preset so nothing is
        // constructed.
        _ = _services.TryAdd(typeof(IServiceProvider), new DescriptorInstance[] { new(ServiceDescriptor.Singleton(this)) { Instance = this } });
        _ = _services.TryAdd(typeof(IServiceScopeFactory), new DescriptorInstance[] { new(ServiceDescriptor.Singleton(this)) { Instance = this } });
    }

    /// <inheritdoc />
    public object? GetService(Type type)
    {
        return GetService(type, null);
    }

    /// <summary>
    /// A null skip means the last registration wins; for example, with three IFoo registrations,
    /// index 2 is used. A non-null skip selects that index and yields null once it reaches the
    /// count.
    /// </summary>
    private object? GetService(Type type, int? skip)
    {
        var searchType = type;
        if (type.IsGenericType)
        {
            if (type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            {
                return GetServices(type.GetGenericArguments()[0]);
            }
            else if (!_services.ContainsKey(type))
            {
                // generic implementation of generic abstraction
                searchType = Type.GetType(type.Namespace + "." + type.Name, null, (_, name, _) => type.Assembly.GetType(name, true), true);
            }
        }

        if (!_services.TryGetValue(searchType!, out var descriptors)
            || skip >= descriptors.Count)
        {
            // Service not registered.
            return null;
        }

        var di = descriptors[skip ?? descriptors.Count - 1];
        lock (di)
        {
            // Singleton or scoped holders answer from Instance, or, for closed generics, from
            // Instances keyed by the requested closed type.
            var instance = di.Instance ?? di.Instances?.GetValueOrDefault(type);
            // Type arguments are passed only when an open registration serves a closed request, so
            // the implementation type can be closed the same way.
            var genericTypes = searchType != type && type.IsGenericType ? type.GetGenericArguments() : null;
            return instance ?? CreateOrGetInstance(di, genericTypes);
        }
    }

    private object? GetServices(Type type)
    {
        if (type is null)
        {
            // Null generic Type argument.
            return null;
        }

        var instances = new List<object>();
        // Walks indexes from zero until GetService returns null, which happens past the last
        // registration or when an entry can't be resolved.
        for (var i = 0; ; i++)
        {
            var instance = GetService(type, i);
            if (instance is null)
            {
                break;
            }

            instances.Add(instance);
        }

        // Copies the results into a List of the element type so the returned object can be cast to
        // the requested IEnumerable<T>.
        static object convert(ref (Type type, List<object> instances) t)
        {
            var listType = typeof(List<>).MakeGenericType(t.type);
            var list = Activator.CreateInstance(listType);
            var addMethod = listType.GetMethod("Add")!;
            foreach (var instance in t.instances)
            {
                addMethod.Invoke(list, [instance]);
            }

            return list!;
        }

        var state = (type, instances);
        return convert(ref state);
    }

    private object? CreateOrGetInstance(DescriptorInstance di, Type[]? genericTypes)
    {
        var sd = di.Descriptor;
        var instance =
            // Existing implementation instance.
            sd.ImplementationInstance ??

            // Descriptor ImplementationFactory.
            sd.ImplementationFactory?.Invoke(this) ??

            // Create instance from construction if ImplementationType is not null.
            createInstance();

        object? createInstance()
        {
            if (sd.ImplementationType is null)
            {
                return null;
            }

            var type = sd.ImplementationType;
            if (genericTypes is not null)
            {
                type = type.MakeGenericType(genericTypes);
            }

            if (type is null)
            {
                return null;
            }

            (ParameterInfo[] parameters, object?[] args) selector(ParameterInfo[] parameters)
                => (parameters, parameters.Select(parameter => parameter.ParameterType).Select(t => GetService(t)).ToArray());

            // Candidates are tried in GetConstructors order; each parameter is resolved through
            // GetService, and the first constructor with no unresolved argument is chosen.
            var ctorInfo = type.GetConstructors().Select(x => x.GetParameters()).Select(selector)
                .FirstOrDefault(t => t.args.Length == t.parameters.Length && t.args.All(x => x is not null));
            // When no constructor qualifies, FirstOrDefault returns the default tuple, whose
            // parameters field is null.
            if (ctorInfo.parameters is null)
            {
                // No suitable constructor exists.
                return null;
            }

            try
            {
                // Any exception thrown while constructing is caught below, and the method then
                // yields null.
                return Activator.CreateInstance(type, ctorInfo.args);
            }
            catch (Exception)
            {
            }

            return null;
        }

        // A null result is not cached, so a later request tries again.
        if (instance is null)
        {
            return instance;
        }

        switch (sd.Lifetime)
        {
            case ServiceLifetime.Singleton:
            case ServiceLifetime.Scoped:
                // Cache instance for Singleton or Scoped instance
                if (genericTypes is null)
                {
                    di.Instance = instance;
                }
                else
                {
                    // Instances is non-null here because genericTypes is only set when the
                    // holder's service type is an open generic.
                    di.Instances![sd.ServiceType.MakeGenericType(genericTypes)] = instance;
                }

                break;
            case ServiceLifetime.Transient:
                // Cache instance for Transient with existing WeakReference instance.
                if (di.WeakReference is not null)
                {
                    _ = di.WeakReference.IsAlive;
                    // Transient instances are still created anew on each call; the weak reference
                    // holds only the latest one.
                    di.WeakReference.Target = instance;
                }
                else
                {
                    // Allocate new instance.
                    di.WeakReference = new(instance);
                }

                break;
        }

        return instance;
    }

    /// <inheritdoc />
    public IServiceScope CreateScope()
    {
        // The scope exposes this provider, so scoped services share the provider-wide cache with
        // singletons.
        return new DependencyScope(this);
    }

    private class DescriptorInstance
    {
        private ServiceDescriptor _descriptor;

        public DescriptorInstance(ServiceDescriptor descriptor)
        {
            _descriptor = descriptor;
        }

        public ServiceDescriptor Descriptor => _descriptor;

        public object? Instance { get; set; }

        public Dictionary<Type, object>? Instances { get; init; }

        public WeakReference? WeakReference { get; set; }
    }
}

[Windows.Foundation.Metadata.Deprecated("Use Microsoft.Extensions.DependencyInjection.ServiceProvider", Windows.Foundation.Metadata.DeprecationType.Deprecate, 0)]
internal class DependencyScope(DependencyProvider provider) : IServiceScope
{
    public IServiceProvider ServiceProvider { get; } = provider;

    public void Dispose()
    {
    }
}
