/*
 * Wraps an IServiceProvider and forwards every lookup to the
 * Microsoft.Extensions.DependencyInjection extension methods, so callers depend on ICommonServices
 * rather than on the provider itself.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;

namespace ZALSAREL
{
    public class CommonServices : ICommonServices
    {
        public CommonServices(IServiceProvider services)
        {
            ServiceProvider = services;
        }

        public IServiceProvider ServiceProvider { get; }

        public IEnumerable<T> GetServices<T>() where T : class => ServiceProvider.GetServices<T>();
        public object? GetService(Type t) => ServiceProvider.GetService(t);
        public T? GetService<T>() where T : class => ServiceProvider.GetService<T>();
        /// <summary>
        /// The required variants throw when nothing is registered for the type, while GetService
        /// returns null instead.
        /// </summary>
        public object GetRequiredService(Type t) => ServiceProvider.GetRequiredService(t);
        public T GetRequiredService<T>() where T : class => ServiceProvider.GetRequiredService<T>();
    }
}
