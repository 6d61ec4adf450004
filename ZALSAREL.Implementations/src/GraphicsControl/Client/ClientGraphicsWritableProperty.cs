/*
 * Adds writes to the service-backed property: enable changes and new values are sent to the
 * service, and the value it returns is cached as the current value. Range and default metadata
 * come from the service query when present and otherwise from the wrapped writable property.
 * Allowed values always come from the wrapped property.
 */
using System;
using System.Collections.Generic;
using ZALSAREL.Logging;
using ZALSAREL.Service.API.GraphicsControl;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.Client;

public class ClientGraphicsWritableProperty(
    IServiceProvider services,
    GraphicsAdapterId adapterId,
    IGraphicsWritableProperty property) : ClientGraphicsProperty(services, adapterId, property), IGraphicsWritableProperty
{
    #region IGraphicsWritableProperty

    public override bool? IsEnabled
    {
        get => base.IsEnabled;
        set
        {
            // A null request, or a property with no enabled state, is ignored without contacting
            // the service.
            if (value is null || !_isEnabled.HasValue)
            {
                return;
            }
            // The local flag is set before sending, so if the request throws, IsEnabled already
            // reports the new state.
            _isEnabled = value.Value;

            Logger.BuildLog("Sending graphics property enabled to service").WithParameters(("propertyId", $"{Id}"), ("isEnabled", $"{_isEnabled}")).LogDebug();

            SetValue(GfxServiceRequest.SendPropertyEnabled(_adapterId, Id.GetPropertyGroupId(), Id, _isEnabled.Value).Value);
        }
    }

    public bool IsRelative => _queryData?.IsRelative ?? property.IsRelative;

    /// <summary>
    /// If the query failed, _queryData is null and the chain falls through to the wrapped property;
    /// a reply without a default falls through too.
    /// </summary>
    public object DefaultValue => _queryData?.DefaultValue?.Value ?? property.DefaultValue;

    public object MinValue => _queryData?.MinValue?.Value ?? property.MinValue;

    public object MaxValue => _queryData?.MaxValue?.Value ?? property.MaxValue;

    public object Step => _queryData?.Step?.Value ?? property.Step;

    public object ReferenceValue => _queryData?.ReferenceValue?.Value ?? property.ReferenceValue;

    public IReadOnlyDictionary<GraphicsPropertyValueName, object> AllowedValues => property.AllowedValues;
    #endregion

    public override object Value
    {
        get => base.Value;
        set
        {
            try
            {
                Logger.BuildLog("Sending graphics property value to service").WithParameters(("propertyId", $"{Id}"), ("value", value.ObjectToString())).LogDebug();

                SetValue(GfxServiceRequest.SendPropertyWriteValue(_adapterId, Id.GetPropertyGroupId(), Id, value).Value);
            }
            catch (Exception ex)
            {
                Logger.BuildLog("Failed to set graphics property value from service").WithException(ex).LogError();
                // The cached value is left unchanged, and nothing is written to the wrapped
                // property.
                throw new GraphicsPropertyException(Id);
            }
        }
    }
}
