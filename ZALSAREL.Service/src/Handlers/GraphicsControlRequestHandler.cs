/*
 * Serves graphics-control requests arriving on a service stream. PerformAsync reads a first
 * request that only supplies the request type, then dispatches to a performer that reads a second,
 * type-specific request from the same stream. Each performer finds the adapter, property group and
 * property through the GetPropertyGroup and GetProperty chain, where a missing item is reported
 * through ServiceGuard with Failed_InvalidParameter. All controller work runs inside callbacks
 * passed to the locked controller's Access, and read and write results are wrapped and logged by
 * CreateResponse. A write can first set a waiver property, then apply an enable flag, then set the
 * value and poll briefly until it reads back.
 */
using System.Diagnostics.CodeAnalysis;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Logging;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.GraphicsControl;
using ZALSAREL.Service.API.Pipe;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Service.Handlers;

internal class GraphicsControlRequestHandler(IServiceProvider serviceProvider) : IRequestHandler
{
    /// <summary>
    /// Writing LowPowerPropertyId or LowPowerValvesPropertyId in the overclocking group (D3D12 in
    /// an older numbering, whose ids 0xC000, 0xC003 and 0xC006 are these) first sets this waiver
    /// property to true.
    /// </summary>
    private const GraphicsPropertyGroupId D3D12 = GraphicsPropertyGroupId.Overclocking;
    private const GraphicsPropertyId LowPowerWaiverPropertyId = GraphicsPropertyId.Overclocking_Waiver;
    private const GraphicsPropertyId LowPowerPropertyId       = GraphicsPropertyId.Overclocking_GpuVoltageOffset;
    private const GraphicsPropertyId LowPowerValvesPropertyId = GraphicsPropertyId.Overclocking_GpuVoltageFrequencyCurve;

    internal IServiceProvider ServiceProvider { get; } = serviceProvider;
    /// <summary>
    /// Resolved from the provider on every access instead of being stored, so each log call looks
    /// the logger up again.
    /// </summary>
    internal ILogger Logger => ServiceProvider.GetRequiredService<ILogger<GraphicsControlRequestHandler>>();

    public ServiceRequestCategory Category => ServiceRequestCategory.GraphicsControl;
    public bool IsAdminProtected => true;

    public async Task<ServiceResponse> PerformAsync(IServerServiceStream stream, CancellationToken cancellationToken)
    {
        // This read only supplies Type; every performer below reads its own typed request
        // afterwards, so the client must send the two messages in this order.
        var request = await GetGraphicsRequest<GraphicsRequestData>(stream, cancellationToken);
        // The controller is fetched once per request and handed to each performer, which reaches
        // it only through Access callbacks.
        var gfxController = ServiceProvider.GetRequiredService<ILockedResource<IGraphicsController>>();

        Logger.BuildLog("Handle graphics control request")
              .WithParameter("requestType", $"{request.Type}")
              .LogInformation();

        // Unknown types go to At, which ends in ServiceGuard.Throw, so this switch never yields a
        // response for them.
        return request.Type switch
        {
            GraphicsRequestType.Ping                => PerformPing(),
            GraphicsRequestType.GroupRefresh        => await PerformGroupAsync(stream, gfxController, g => g.RefreshVolatileProperties(), cancellationToken),
            GraphicsRequestType.GroupReset          => await PerformGroupAsync(stream, gfxController, g => g.ResetAllProperties(), cancellationToken),
            GraphicsRequestType.PropertyQuery       => await PerformPropertyQueryAsync(stream, gfxController, cancellationToken),
            GraphicsRequestType.PropertyRead        => await PerformPropertyReadAsync(stream, gfxController, cancellationToken),
            GraphicsRequestType.PropertyWrite       => await PerformPropertyWriteAsync(stream, gfxController, cancellationToken),
            _                                       => At(ServiceResult.Failed_InvalidOperation_RequestNotSupported, $"{request.Type}"),
        };
    }

    /// <summary>
    /// An empty GraphicsResponseData reply, also reused as the success reply for group refresh and
    /// reset.
    /// </summary>
    private static ServiceResponse<GraphicsResponseData> PerformPing()
        => new () { ResponseData = new GraphicsResponseData() };

    private static async Task<ServiceResponse> PerformGroupAsync(IServerServiceStream                 stream,
                                                                 ILockedResource<IGraphicsController> lockedGfxController,
                                                                 Action<IGraphicsPropertyGroup>       action,
                                                                 CancellationToken                    cancellationToken)
    {
        var request = await GetGraphicsRequest<GraphicsPropertyGroupRequestData>(stream, cancellationToken);

        // Group lookup and the refresh or reset action run in the same Access callback, so both
        // use the same controller access.
        lockedGfxController.Access(gc => action(GetPropertyGroup(gc, request.AdapterId, request.PropertyGroupId)));

        return PerformPing();
    }

    private async Task<ServiceResponse> PerformPropertyQueryAsync(IServerServiceStream             stream,
                                                                  ILockedResource<IGraphicsController> lockedGfxController,
                                                                  CancellationToken                  cancellationToken)
    {
        var request = await GetGraphicsRequest<GraphicsPropertyRequestData>(stream, cancellationToken);

        Logger.BuildLog("Query property request")
              .WithParameter("adapterId",       $"{request.AdapterId.Value:X8}")
              .WithParameter("propertyGroupId", $"{request.PropertyGroupId}")
              .WithParameter("propertyId",      $"{request.PropertyId}")
              .LogInformation();

        // The callback's return value becomes the result of Access; writable-only fields stay
        // unset unless the property implements IGraphicsWritableProperty.
        var response = lockedGfxController.Access(gc =>
        {
            var property = GetProperty(request, gc);

            var response =
                new ServiceResponse<GraphicsPropertyQueryResponseData>
                {
                    ResponseData = new GraphicsPropertyQueryResponseData
                    {
                        IsSupported = property.IsSupported,
                        IsReadOnly  = property.IsReadOnly,
                        Unit        = property.Unit,
                        IsEnabled   = property.IsEnabled,
                    },
                };

            if (property is IGraphicsWritableProperty writableProperty)
            {
                response.ResponseData.IsRelative     = writableProperty.IsRelative;
                response.ResponseData.DefaultValue   = new PropertyValue(writableProperty.DefaultValue);
                response.ResponseData.MinValue       = new PropertyValue(writableProperty.MinValue);
                response.ResponseData.MaxValue       = new PropertyValue(writableProperty.MaxValue);
                response.ResponseData.Step           = new PropertyValue(writableProperty.Step);
                response.ResponseData.ReferenceValue = new PropertyValue(writableProperty.ReferenceValue);
            }

            return response;
        });
        
        // Captured for the two local iterators below, which only run when the collection
        // expression spreads them into WithParameters.
        var data = response.ResponseData!;

        Logger.BuildLog("Query property response")
              .WithParameters([.. GetCommonParameters(), .. GetWritableParameters()])
              .LogInformation();

        return response;

        IEnumerable<(string, object)> GetCommonParameters()
        {
            yield return ("propertyId",  $"{request.PropertyId}");
            yield return ("isSupported", data.IsSupported);
            yield return ("isReadOnly",  data.IsReadOnly);
            yield return ("unit",        $"{data.Unit}");
            yield return ("isEnabled",   $"{data.IsEnabled}");
        }

        IEnumerable<(string, object)> GetWritableParameters()
        {
            // Keyed on the IsReadOnly value the property reported, so a read-only property logs
            // only the five common entries.
            if (data.IsReadOnly)
                yield break;

            yield return ("isRelative",     $"{data.IsRelative}");
            yield return ("defaultValue",   $"{data.DefaultValue?.Value}");
            yield return ("minValue",       $"{data.MinValue}");
            yield return ("maxValue",       $"{data.MaxValue}");
            yield return ("step",           $"{data.Step}");
            yield return ("referenceValue", $"{data.ReferenceValue}");
        }
    }

    private async Task<ServiceResponse> PerformPropertyReadAsync(IServerServiceStream                   stream,
                                                                 ILockedResource<IGraphicsController> lockedGfxController,
                                                                 CancellationToken                      cancellationToken)
    {
        var request = await GetGraphicsRequest<GraphicsPropertyRequestData>(stream, cancellationToken);

        Logger.BuildLog("Read property")
              .WithParameter("adapterId",       $"{request.AdapterId.Value:X8}")
              .WithParameter("propertyGroupId", $"{request.PropertyGroupId}")
              .WithParameter("propertyId",      $"{request.PropertyId}")
              .LogInformation();

        // Access hands back the property's Value, which may be null; CreateResponse wraps it
        // either way.
        var propertyValue = lockedGfxController.Access(gc =>
        {
            var property = GetProperty(request, gc);
            return property.Value;
        });

        return CreateResponse(request.PropertyId, propertyValue);
    }

    private async Task<ServiceResponse> PerformPropertyWriteAsync(IServerServiceStream stream, ILockedResource<IGraphicsController> lockedGfxController, CancellationToken cancellationToken)
    {
        var request = await GetGraphicsRequest<GraphicsPropertyWriteRequestData>(stream, cancellationToken);

        Logger.BuildLog("Write property")
              .WithParameter("adapterId",       $"{request.AdapterId.Value:X8}")
              .WithParameter("propertyGroupId", $"{request.PropertyGroupId}")
              .WithParameter("propertyId",      $"{request.PropertyId}")
              .WithParameter("propertyValue",   request.PropertyValue)
              .LogInformation();

        // This stays null when no value was requested, and the response then
        // carries a null PropertyValue.
        object? returnedValue = null;

        // The Access result is not used; the value to return leaves the callback through the
        // captured returnedValue.
        lockedGfxController.Access(gc =>
        {
            // All checks happen before any write: the property must exist, a flag or value must be
            // given, and the property must be writable.
            var writableProperty = GetWritableProperty(request, gc);

            // Failures in any of the three steps are logged and rethrown, so the client
            // gets a failure result instead of a value.
            try
            {
                // The order matters: waiver first, then the enable flag, then the value, so a
                // requested value written last overrides the DefaultValue that
                // SetPropertyDataIfAvailable may have set.
                WriteWaiverIncaseLowPower(writableProperty);
                SetPropertyDataIfAvailable(writableProperty);
                ConfirmWrite(writableProperty);
            }
            catch (Exception e)
            {
                Logger.BuildLog("Failed to write property")
                      .WithException(e)
                      .LogError();
                throw;
            }

            void WriteWaiverIncaseLowPower(IGraphicsWritableProperty writableProperty)
            {
                // Only the Overclocking group qualifies; for example writing
                // Overclocking_GpuVoltageOffset there sets Overclocking_Waiver to true first,
                // while any other property of the group skips this step.
                if (request.PropertyGroupId != D3D12)
                    return;

                var isLowPowerFlag = request.PropertyId == LowPowerPropertyId ||
                                     request.PropertyId == LowPowerValvesPropertyId;

                if (!isLowPowerFlag)
                    return;

                // The lookup goes through GetProperty and its guard; if the waiver property is
                // found but is not writable, the error is logged and the main write still goes
                // ahead without the waiver.
                if (GetProperty(gc, request.AdapterId, D3D12, LowPowerWaiverPropertyId) is not IGraphicsWritableProperty waiverProperty)
                {
                    Logger.BuildLog("Failed to get waiver property")
                          .LogError();
                    return;
                }

                waiverProperty.Value = true;
            }

            void SetPropertyDataIfAvailable(IGraphicsWritableProperty writableProperty)
            {
                // When the property has no IsEnabled flag of its own, any non-null requested flag,
                // true or false, leads to writing DefaultValue instead.
                if (request.IsEnabled is not null)
                {
                    // Check if we need to set IsEnabled flag.
                    if (writableProperty.IsEnabled is not null)
                        writableProperty.IsEnabled = request.IsEnabled;
                    else
                    {
                        // Enable it implicitly by setting a value; Default value if no value was provided.
                        writableProperty.Value = writableProperty.DefaultValue;
                    }
                }
            }

            void ConfirmWrite(IGraphicsWritableProperty writableProperty)
            {
                // Without a requested value nothing is read back, so returnedValue stays null and
                // the response carries a null value.
                if (request.PropertyValue.Value is null)
                    return;

                writableProperty.Value = request.PropertyValue.Value; // Value supersedes IsEnabled flag.

                var attempts = 0;

                // Polls the read-back: up to five checks, each failing one followed by a 10 ms
                // sleep, so at most about 50 ms on the thread running the Access callback, then
                // one final check below.
                while (attempts++ < 5 && !SupportsRequestedValue())
                    Thread.Sleep(10);

                // A mismatch after polling is only logged as a warning; the write is not failed
                // and the response carries the value actually read back.
                if (!SupportsRequestedValue())
                {
                    Logger.BuildLog("Possible property value desync")
                          .WithParameter("propertyId", $"{request.PropertyId}")
                          .WithParameter("requestedValue", request.PropertyValue.Value)
                          .WithParameter("actualValue", writableProperty.Value ?? "null")
                          .LogWarning();
                }

                returnedValue = writableProperty.Value;
            }

            // Equals(object, object) compares boxed values through their own Equals, so a
            // requested int 5 and a read-back long 5 count as different.
            bool SupportsRequestedValue() => Equals(writableProperty.Value, request.PropertyValue.Value);
        });

        return CreateResponse(request.PropertyId, returnedValue);
    }

    private static async Task<TGraphicsRequest> GetGraphicsRequest<TGraphicsRequest>(IServerServiceStream stream, CancellationToken cancellationToken)
        where TGraphicsRequest : GraphicsRequestData
    {
        // The whole envelope is read, but only its RequestData is used.
        var request = await stream.GetRequestAsync<ServiceRequest<TGraphicsRequest>>(cancellationToken);

        var requestData = request.RequestData;
        // A missing payload fails with Failed_InvalidParameter and a message naming the expected
        // type, such as "No GraphicsPropertyWriteRequestData".
        ServiceGuard.IsNotNull(requestData, ServiceResult.Failed_InvalidParameter, $"No {typeof(TGraphicsRequest).Name}");

        return requestData;
    }

    private static IGraphicsProperty GetProperty(GraphicsPropertyRequestData requestData, IGraphicsController gfxController)
        => GetProperty(gfxController, requestData.AdapterId, requestData.PropertyGroupId, requestData.PropertyId);

    private static IGraphicsWritableProperty GetWritableProperty(GraphicsPropertyWriteRequestData requestData, IGraphicsController gfxController)
    {
        // The lookup runs first, so an unknown adapter, group or property id is reported before
        // the flag-and-value check below.
        var property = GetProperty(requestData, gfxController);

        // At least one of IsEnabled or PropertyValue.Value must be set, since the write steps
        // would otherwise change nothing.
        ServiceGuard.IsTrue(requestData.IsEnabled is not null || requestData.PropertyValue.Value is not null,
                            ServiceResult.Failed_InvalidParameter,
                            $"IsEnabled and Property value are both null");

        ServiceGuard.IsNotNull(property as IGraphicsWritableProperty,
                               ServiceResult.Failed_InvalidOperation_PropertyReadOnly,
                               $"{requestData.PropertyId} is not writable");

        // The guard above has already ruled out a non-writable property, so this cast matches the
        // earlier as-check.
        return (IGraphicsWritableProperty)property;
    }

    private static IGraphicsProperty GetProperty(IGraphicsController gfxController, GraphicsAdapterId adapterId, GraphicsPropertyGroupId groupId, GraphicsPropertyId id)
    {
        var propertyGroup = GetPropertyGroup(gfxController, adapterId, groupId);

        // A group that lacks the id yields null here, reported with a message such as
        // "PropertyId=" followed by the requested id.
        var property = propertyGroup.GetNullableProperty(id);
        ServiceGuard.IsNotNull(property,
                               ServiceResult.Failed_InvalidParameter,
                               $"{nameof(GraphicsPropertyRequestData.PropertyId)}={id}");

        return property;
    }

    private static IGraphicsPropertyGroup GetPropertyGroup(IGraphicsController gfxController, GraphicsAdapterId adapterId, GraphicsPropertyGroupId groupId)
    {
        // If several adapters share an id, the first in the controller's Adapters order is used.
        var adapter = gfxController.Adapters.FirstOrDefault(a => a.Id == adapterId);
        ServiceGuard.IsNotNull(adapter,
                               ServiceResult.Failed_InvalidParameter,
                               $"{nameof(GraphicsPropertyRequestData.AdapterId)}={adapterId}");

        // The group lookup is also nullable, so each of the three levels reports its own id in the
        // failure message.
        var propertyGroup = adapter.PropertyGroups.GetNullablePropertyGroup(groupId);
        ServiceGuard.IsNotNull(propertyGroup,
                               ServiceResult.Failed_InvalidParameter,
                               $"{nameof(GraphicsPropertyRequestData.PropertyGroupId)}={groupId}");

        return propertyGroup;
    }

    private ServiceResponse<GraphicsPropertyResponseData> CreateResponse(GraphicsPropertyId id, object? value)
    {
        // A null value is still wrapped in a PropertyValue, so ResponseData and its PropertyValue
        // are always set.
        var response = new ServiceResponse<GraphicsPropertyResponseData>
        {
            ResponseData = new GraphicsPropertyResponseData
            {
                PropertyValue = new PropertyValue(value),
            },
        };

        Logger.BuildLog("Property read/write response")
              .WithParameter("propertyId",    $"{id}")
              .WithParameter("propertyValue", response.ResponseData.PropertyValue)
              .LogInformation();

        return response;
    }

    /// <summary>
    /// DoesNotReturn tells the compiler that control never reaches the end, which lets At stand as
    /// a switch arm of type ServiceResponse.
    /// </summary>
    [DoesNotReturn]
    internal static ServiceResponse At(ServiceResult result, string message)
    {
        ServiceGuard.Throw(result, message);

        return null!; // Will never happen.
    }
}
