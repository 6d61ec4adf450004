/*
 * Wraps a graphics adapter so that its property groups are served as ClientGraphicsPropertyGroup
 * objects, each given the service provider and this adapter's Id. Displays and memory modules pass
 * straight through from the wrapped adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Service.API.Control;
using ZALSAREL.Service.API.GraphicsControl;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.Client;

internal sealed class ClientGraphicsAdapter : IGraphicsAdapter
{
    private readonly IServiceProvider _services;
    private readonly IGraphicsAdapter _adapter;

    /// <summary>
    /// Stays null until PropertyGroups is first read and is never rebuilt, so groups the wrapped
    /// adapter reports later are not seen.
    /// </summary>
    private IReadOnlyCollection<ClientGraphicsPropertyGroup> _propertyGroups;

    public ClientGraphicsAdapter(IServiceProvider services, IGraphicsAdapter adapter)
    {
        _services = services;
        _adapter = adapter;
    }

    #region IGraphicsAdapter
    public IEnumerable<IGraphicsPropertyGroup> PropertyGroups
    {
        get
        {
            // Wrappers are built once on first access and cached, so each property inside queries
            // the service only once per adapter object.
            return _propertyGroups ??= [.. _adapter.PropertyGroups.Select(g => new ClientGraphicsPropertyGroup(_services, _adapter.Id, g))];
        }
    }

    public IEnumerable<IGraphicsDisplay> Displays => _adapter.Displays;

    public IEnumerable<IGraphicsMemoryModule> MemoryModules => _adapter.MemoryModules;
    #endregion
}
