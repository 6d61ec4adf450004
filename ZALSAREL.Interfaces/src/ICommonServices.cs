/*
 * Wraps an IServiceProvider and offers a plural lookup plus optional and required lookups, both by
 * Type and by generic parameter.
 */
using System;
using System.Collections.Generic;

namespace ZALSAREL;

public interface ICommonServices
{
    IServiceProvider ServiceProvider { get; }
    IEnumerable<T> GetServices<T>() where T : class;
    object GetService(Type t);
    T GetService<T>() where T : class;
    object GetRequiredService(Type t);
    T GetRequiredService<T>() where T : class;
}
