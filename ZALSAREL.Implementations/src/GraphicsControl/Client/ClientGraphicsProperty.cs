/*
 * Represents one adapter property whose metadata and value come from a graphics service through
 * GraphicsClientServiceRequest, with an optional local IGraphicsProperty to fall back on.
 * Construction sends a property query. The value is read from the service on first access and kept
 * until ClearValue drops it or SetValue replaces it. Writes to IsEnabled and Value throw here, and
 * the writable subclass overrides them.
 */
using System;
using ZALSAREL.Logging;
using ZALSAREL.Service.API.GraphicsControl;
using ZALSAREL.Wrappers.ZENVONOR;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.GraphicsControl.Client;

public class ClientGraphicsProperty : IGraphicsProperty
{
    /// <summary>
    /// Null means there is no enabled state; the writable subclass ignores enable writes in that
    /// case.
    /// </summary>
    protected bool? _isEnabled;

    private ILogger _logger;
    private GraphicsClientServiceRequest _gfxServiceRequest;

    private readonly IServiceProvider _services;

    protected readonly GraphicsAdapterId _adapterId;
    private readonly IGraphicsProperty _property;
    private readonly GraphicsPropertyId _propertyId;
    /// <summary>
    /// Set only when the fallback constructor's query fails, and _queryData then stays null. It
    /// makes IsReadOnly, Unit and IsSupported read _property instead.
    /// </summary>
    private readonly bool _useFallback;

    protected readonly GraphicsPropertyQueryResponseData _queryData;

    private object _value;

    /// <summary>
    /// <see cref="ClientGraphicsProperty"/> to query and write properties from/to an admin service.
    /// </summary>
    public ClientGraphicsProperty(IServiceProvider services, GraphicsAdapterId adapterId, GraphicsPropertyId propertyId)
    {
        _services = services;
        _adapterId = adapterId;
        _propertyId = propertyId;

        // This constructor has no fallback, so a failed query escapes to the caller.
        _queryData = GfxServiceRequest.SendPropertyQuery(adapterId, Id.GetPropertyGroupId(), Id);
        _isEnabled = _queryData.IsEnabled;
    }

    /// <summary>
    /// <see cref="ClientGraphicsProperty"/> to query and write properties from/to an admin service with a <see cref="IGraphicsProperty"/> fallback if service is unavailable or an error occurs..
    /// </summary>
    public ClientGraphicsProperty(IServiceProvider services, GraphicsAdapterId adapterId, IGraphicsProperty property)
    {
        _services = services;
        _adapterId = adapterId;
        _property = property;
        _propertyId = property.Id;

        try
        {
            _queryData = GfxServiceRequest.SendPropertyQuery(adapterId, Id.GetPropertyGroupId(), Id);
            _isEnabled = _queryData.IsEnabled;
        }
        catch (Exception ex)
        {
            Logger.BuildLog("Failed to query graphics property from service").WithException(ex).LogError();
            _useFallback = true;
            _isEnabled = property.IsEnabled;
        }
    }

    #region IGraphicsProperty

    public GraphicsPropertyId Id => _propertyId;

    public bool IsReadOnly => _useFallback ? _property.IsReadOnly : _queryData.IsReadOnly;

    public GraphicsUnit Unit => _useFallback ? _property.Unit : _queryData.Unit;

    public bool IsSupported => _useFallback ? _property.IsSupported : _queryData.IsSupported;

    public virtual bool? IsEnabled { get => _isEnabled; set => throw new GraphicsPropertyWriteToAlwaysEnabledException(Id); }

    /// <summary>
    /// Metadata is served only by the wrapped local property; without one, reads give null and
    /// writes are ignored.
    /// </summary>
    public object this[GraphicsPropertyMetadata name] { get => _property?[name]; set { if (_property is null) { return; } _property[name] = value; } }
    #endregion

    protected internal ILogger Logger => _logger ??= _services.GetLogger<ClientGraphicsProperty>();

    protected internal GraphicsClientServiceRequest GfxServiceRequest => _gfxServiceRequest ??= _services.GetRequiredService<GraphicsClientServiceRequest>();

    public virtual object Value
    {
        get
        {
            try
            {
                // The ??= caches only a non-null reply, so a null service value is read again on
                // every access.
                return _value ??= GfxServiceRequest.SendPropertyReadValue(_adapterId, Id.GetPropertyGroupId(), Id).Value;
            }
            catch (Exception ex)
            {
                Logger.BuildLog("Failed to get graphics property value from service").WithException(ex).LogError();

                // If the read fails, the local property's value is returned; with no local
                // property or a null local value, InvalidOperationException is thrown.
                return _property?.Value ?? throw new InvalidOperationException();
            }
        }

        set => throw new GraphicsPropertyWriteToReadOnlyValueException(Id);
    }

    /// <summary>
    /// Lets subclasses store the value the service returns after a write, so the next read needs no
    /// round trip.
    /// </summary>
    protected internal void SetValue(object value)
    {
        _value = value;
    }

    internal void ClearValue()
    {
        _value = null;
    }
}
