/*
 * Wraps a property group so that properties listed as admin-only are served through the graphics
 * service, while the others pass through unchanged. The wrapped list is built once, on the first
 * read of Properties. Refresh and reset clear the cached values of the service-backed properties
 * and send one group request for them. When some properties are not service-backed, they also call
 * the inner group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Logging;
using ZALSAREL.Service.API.Control;
using ZALSAREL.Service.API.GraphicsControl;
using ZALSAREL.Wrappers.ZENVONOR;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.GraphicsControl.Client;

internal sealed class ClientGraphicsPropertyGroup : IGraphicsPropertyGroup
{
    private readonly IServiceProvider _services;
    private readonly GraphicsAdapterId _adapterId;
    private readonly IGraphicsPropertyGroup _group;

    private ILogger<ClientGraphicsPropertyGroup> _logger;

    private IReadOnlyCollection<IGraphicsProperty> _properties;

    /// <summary>
    /// Only ids in this set are replaced by client wrappers; every other property is returned as
    /// the inner group's own object.
    /// </summary>
    private static readonly HashSet<GraphicsPropertyId> _adminOnlyProperties =
    [
        GraphicsPropertyId.Feature_LowLatencyMode
    ];

    // Properties on which the user can fall back on.
    private static readonly HashSet<GraphicsPropertyId> _userFallbackProperties =
    [
        GraphicsPropertyId.Feature_LowLatencyMode
    ];

    public ClientGraphicsPropertyGroup(IServiceProvider services, GraphicsAdapterId adapterId, IGraphicsPropertyGroup group)
    {
        _services = services;
        _adapterId = adapterId;
        _group = group;
    }

    private ILogger<ClientGraphicsPropertyGroup> Logger => _logger ??= _services.GetLogger<ClientGraphicsPropertyGroup>();

    #region IGraphicsPropertyGroup
    public GraphicsPropertyGroupId Id => _group.Id;

    /// <summary>
    /// CreateProperty returns null for an admin-only property that has no service and no user
    /// fallback. Where drops these, so the list can be shorter than the inner group's.
    /// </summary>
    public IEnumerable<IGraphicsProperty> Properties => _properties ??= [.. _group.Properties.Select(CreateProperty).Where(p => p is not null).Select(p => p)];

    private IGraphicsProperty CreateProperty(IGraphicsProperty property)
    {
        if (!_adminOnlyProperties.Contains(property.Id))
        {
            return property;
        }

        // Availability is checked while the list is built, and the result stays frozen in the
        // cached list.
        var clientServiceRequest = _services.GetRequiredService<ControlClientServiceRequest>();
        if (!clientServiceRequest.IsServiceAvailable)
        {
            // Use original property if property can fall back
            if (_userFallbackProperties.Contains(property.Id))
            {
                return property;
            }

            // Skip property if service is not available
            return null;
        }

        // The fallback constructors are used in both branches, so a failing query falls back to
        // the original property instead of throwing.
        if (property is IGraphicsWritableProperty writableProperty)
        {
            return new ClientGraphicsWritableProperty(_services, _adapterId, writableProperty);
        }

        return new ClientGraphicsProperty(_services, _adapterId, property);
    }

    public void RefreshVolatileProperties()
    {
        int count = 0;

        // Reading Properties first ensures _properties exists for the count check below. Example:
        // with 3 properties of which 1 is wrapped, count is 1, so the service refresh is sent and
        // the inner group is also refreshed.
        Properties.OfType<ClientGraphicsProperty>().ForEach(p =>
        {
            p.ClearValue();
            count++;
        });

        if (count > 0)
        {
            try
            {
                _services.GetRequiredService<GraphicsClientServiceRequest>().SendGroupRefreshRequest(_adapterId, Id);
            }
            catch (Exception ex)
            {
                // Logged and not rethrown, so the inner group refresh below still runs.
                Logger.BuildLog("Failed to refresh volatile properties from service").WithCaller().WithException(ex).LogError();
            }
        }

        if (count != _properties.Count)
        {
            _group.RefreshVolatileProperties();
        }
    }

    public void ResetAllProperties()
    {
        int count = 0;

        Properties.OfType<ClientGraphicsProperty>().ForEach(p =>
        {
            p.ClearValue();
            count++;
        });

        if (count > 0)
        {
            try
            {
                _services.GetRequiredService<GraphicsClientServiceRequest>().SendGroupResetRequest(_adapterId, Id);
            }
            catch (Exception ex)
            {
                Logger.BuildLog("Failed to reset properties from service").WithCaller().WithException(ex).LogError();
            }
        }

        // The same split as in refresh: any property that is not wrapped makes the inner group
        // reset as well.
        if (count != _properties.Count)
        {
            _group.ResetAllProperties();
        }
    }
    #endregion
}
