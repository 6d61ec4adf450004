/*
 * Registers services so that several service types share one singleton, and builds a provider that
 * can hand out itself. Each AddSingletonWithAlias overload registers the concrete type once and
 * maps every other type to a factory that resolves that concrete registration, so all of them
 * yield the same instance. BuildServiceProviderWithSelf closes a loop through a mutable wrapper:
 * the factory is registered before the provider exists and reads the wrapper only when it is
 * resolved.
 */
namespace ZALSAREL;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using System;
using System.Diagnostics.CodeAnalysis;

public static class DependencyInjectionExtensions
{
#pragma warning disable IDE0060 // Unused parameter

    /// <summary>
    /// A plain AddSingleton&lt;TAlias, TImplementation&gt; would build a separate instance;
    /// resolving through TImplementation keeps a single one.
    /// </summary>
    public static IServiceCollection AddSingletonWithAlias<TAlias, [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TImplementation>(this IServiceCollection services)
        where TAlias : class
        where TImplementation : class, TAlias
        => services.AddSingleton<TImplementation>().AddSingleton<TAlias>(sp => sp.GetRequiredService<TImplementation>());

    public static IServiceCollection AddSingletonWithAlias<TService, TAlias, [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TImplementation>(this IServiceCollection services)
        where TService : class
        where TAlias : class
        where TImplementation : class, TService, TAlias
        => services.AddSingleton<TImplementation>().AddSingleton<TService>(sp => sp.GetRequiredService<TImplementation>()).AddSingleton<TAlias>(sp => sp.GetRequiredService<TImplementation>());

    public static IServiceCollection AddSingletonWithAlias<TService, TAlias1, TAlias2, [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TImplementation>(this IServiceCollection services)
        where TService : class
        where TAlias1 : class
        where TAlias2 : class
        where TImplementation : class, TService, TAlias1, TAlias2
        => services.AddSingleton<TImplementation>().AddSingleton<TService>(sp => sp.GetRequiredService<TImplementation>()).AddSingleton<TAlias1>(sp => sp.GetRequiredService<TImplementation>()).AddSingleton<TAlias2>(sp => sp.GetRequiredService<TImplementation>());

    /// <summary>
    /// Replace removes the first descriptor with the same service type, if there is one, and then
    /// adds this one, so on a collection without that type it simply adds.
    /// </summary>
    public static IServiceCollection AddOrReplace(this IServiceCollection @this, ServiceDescriptor descriptor)
        => @this.Replace(descriptor);

    public static ServiceProvider BuildServiceProviderWithSelf(this IServiceCollection services)
    {
        ObjectWrapper<IServiceProvider> serviceProviderWrapper = new();
        _ = services.AddSingleton<IServiceProvider>(sp => serviceProviderWrapper.Value!);
        ServiceProvider serviceProvider = services.BuildServiceProvider();
        // The wrapper is filled only after building, so resolving IServiceProvider through this
        // registration before this assignment would yield null.
        serviceProviderWrapper.Value = serviceProvider;
        return serviceProvider;
    }

#pragma warning restore IDE0060
}
