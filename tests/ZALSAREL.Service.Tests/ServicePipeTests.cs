/*
 * Runs the service in-process once for the whole class through an xUnit class fixture and talks to
 * it over its named pipes through the client request classes. The tests cover the ping, the error
 * results for unsupported or forbidden requests, and querying, reading and writing a graphics
 * property. This includes a refused value and a client property's fallback. A second class checks
 * the JSON that request envelopes and component ids take on the wire, without a running service.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Control;
using ZALSAREL.Service.API.GraphicsControl;
using ZALSAREL.Service.API.Pipe;
using ZALSAREL.Service.API.Registry;

namespace ZALSAREL.Service.Tests;

/// <summary>
/// Starts the service as its Main does (same container, one worker per pipe) for the tests of
/// this class; the pipe names are fixed, so all pipe tests live here and run one after another.
/// </summary>
public sealed class RunningService : IAsyncLifetime
{
    /// <summary>
    /// The token passed to RunAsync; DisposeAsync cancels it to stop the service.
    /// </summary>
    private readonly CancellationTokenSource _stopping = new();
    private ServiceProvider? _serviceProvider;
    private Task? _running;

    /// <summary>
    /// A separate container holding only the client registrations, with one IClientServiceRequest
    /// per pipe.
    /// </summary>
    public IServiceProvider Client { get; } = new ServiceCollection().AddClientServiceRequests().BuildServiceProvider();

    /// <summary>
    /// Single fails if no client request, or several, are registered for the pipe.
    /// </summary>
    public IClientServiceRequest Pipe(ServicePipe pipe)
        => Client.GetServices<IClientServiceRequest>().Single(r => r.ServicePipe == pipe);

    public Task InitializeAsync()
    {
        _serviceProvider = Program.BuildServiceProvider();
        // The run task is kept without being awaited, so the service keeps running while the tests
        // send requests.
        _running = Program.RunAsync(_serviceProvider, _stopping.Token);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Order matters: cancel, wait for the run to finish, then dispose the provider, so services
    /// are never disposed while the workers still use them.
    /// </summary>
    public async Task DisposeAsync()
    {
        _stopping.Cancel();
        await _running!;
        await _serviceProvider!.DisposeAsync();
    }
}

public partial class ServicePipeTests(RunningService service) : IClassFixture<RunningService>
{
    [Fact]
    public void Ping_through_the_client_classes_finds_the_service()
    {
        // The control client's availability check must succeed against the running service.
        Assert.True(service.Client.GetRequiredService<ControlClientServiceRequest>().IsServiceAvailable);
    }

    [Fact]
    public void Unsupported_request_type_gets_the_services_error_result()
    {
        // An invalid control request type comes back as a ServiceException that carries the
        // service's result code.
        var e = Assert.Throws<ServiceException>(() => service.Pipe(ServicePipe.AdminServicePipe)
            .SendRequest<ControlRequestData, ControlResponseData>(ServiceRequestCategory.Control, new() { Type = ControlRequestType.Invalid }));

        Assert.Equal(ServiceResult.Failed_InvalidOperation_RequestNotSupported, e.Result);
    }

    [Fact]
    public void Admin_only_request_is_refused_on_a_user_pipe()
    {
        // Writing a registry value over the user pipe must be refused with access denied.
        var e = Assert.Throws<ServiceException>(() => service.Pipe(ServicePipe.UserServicePipe)
            .SendRequest<RegistryRequestData, RegistryResponseData>(ServiceRequestCategory.Registry,
                                                                    new() { Type = RegistryRequestType.WriteValue, Location = RegistryLocation.App, Name = "AppType" }));

        Assert.Equal(ServiceResult.Failed_AccessDenied, e.Result);
    }

    [Fact]
    public void Graphics_property_is_queried_read_and_written_through_the_pipe()
    {
        // The app's graphics control: with the service running, the factory picks the client backend.
        using var app = new ServiceCollection()
            .AddSingleton<Threading.IDispatcher, Threading.ImmediateDispatcher>()
            .AddExtendedLogging()
            .AddSingletonWithAlias<IRegistry, IShutdown, Win32Registry>()
            .AddSingleton<Settings.IFeatureSettings, Settings.RegistryStoredFeatureSettings>()
            .AddClientServiceRequests()
            .AddGraphicsControl()
            .BuildServiceProvider();
        // With the service answering, the adapter is the client type; GraphicsController is
        // nullable, hence the null-forgiving operator.
        var adapter = Assert.Single(app.GetRequiredService<IGraphicsControlFactory>().GraphicsController!.Access(gc => gc.Adapters));
        Assert.Equal("ClientGraphicsAdapter", adapter.GetType().Name);

        // These requests go straight through the client request class rather than through the
        // adapter's property objects.
        var graphics = service.Client.GetRequiredService<GraphicsClientServiceRequest>();
        var query = graphics.SendPropertyQuery(adapter.Id, GraphicsPropertyGroupId.Feature, GraphicsPropertyId.Feature_FrameLimit);
        Assert.True(query.IsSupported);
        Assert.False(query.IsReadOnly);
        // The write answers with the stored value, which a separate read confirms.
        Assert.Equal(45u, graphics.SendPropertyWriteValue(adapter.Id, GraphicsPropertyGroupId.Feature, GraphicsPropertyId.Feature_FrameLimit, 45u).Value);
        Assert.Equal(45u, graphics.SendPropertyReadValue(adapter.Id, GraphicsPropertyGroupId.Feature, GraphicsPropertyId.Feature_FrameLimit).Value);

        // A value that the card refuses comes back as a failure, and the stored value stays.
        var refused = Assert.Throws<ServiceException>(() => graphics.SendPropertyWriteValue(adapter.Id, GraphicsPropertyGroupId.Feature, GraphicsPropertyId.Feature_FrameLimit, 301u));
        Assert.Equal(ServiceResult.Failed, refused.Result);
        Assert.Equal(45u, graphics.SendPropertyReadValue(adapter.Id, GraphicsPropertyGroupId.Feature, GraphicsPropertyId.Feature_FrameLimit).Value);

        // The app's admin-only property (low latency) is a client property that writes through the same pipe.
        var lowLatency = adapter.PropertyGroups.Single(g => g.Id == GraphicsPropertyGroupId.Feature)
                                .Properties.OfType<IGraphicsWritableProperty>().Single(p => p.Id == GraphicsPropertyId.Feature_LowLatencyMode);
        Assert.Equal("ClientGraphicsWritableProperty", lowLatency.GetType().Name);
        // Setting MaxValue through the client property must be visible both to a direct pipe read
        // and through the property itself.
        lowLatency.Value = lowLatency.MaxValue;
        Assert.Equal(lowLatency.MaxValue, graphics.SendPropertyReadValue(adapter.Id, GraphicsPropertyGroupId.Feature, GraphicsPropertyId.Feature_LowLatencyMode).Value);
        Assert.Equal(lowLatency.MaxValue, lowLatency.Value);

        // Where the service refuses the query (here an adapter it doesn't know), the property falls
        // back to the one it was made from.
        var fallback = new GraphicsControl.Client.ClientGraphicsProperty(app, new GraphicsAdapterId(0x7777), lowLatency);
        Assert.Equal((lowLatency.IsSupported, lowLatency.Unit, lowLatency.IsReadOnly), (fallback.IsSupported, fallback.Unit, fallback.IsReadOnly));

        // An Invalid property id gives Failed_InvalidParameter rather than the generic failure.
        var e = Assert.Throws<ServiceException>(() => graphics.SendPropertyReadValue(adapter.Id, GraphicsPropertyGroupId.Feature, GraphicsPropertyId.Invalid));
        Assert.Equal(ServiceResult.Failed_InvalidParameter, e.Result);
    }
}

/// <summary>
/// Serialization only; no running service is needed.
/// </summary>
public class ServiceJsonTests
{
    [Fact]
    public void Write_request_keeps_its_payload_value_and_type_names_on_the_wire()
    {
        (double, double)[] curve = [(1.5, 2), (3, 4)];
        var request = new ServiceRequest<GraphicsPropertyWriteRequestData>
        {
            Id = 7,
            Category = ServiceRequestCategory.GraphicsControl,
            RequestData = new() { Type = GraphicsRequestType.PropertyWrite, AdapterId = new GraphicsAdapterId(0x1234), PropertyValue = new(curve) },
        };

        // Serialized with the concrete write type, then read both as the general
        // GraphicsRequestData envelope and as the write type; the envelope read shows that the
        // type name alone identifies the request.
        var json = JsonSerializer.Serialize(request, ServiceJsonSerializerContext.Default.ServiceRequestGraphicsPropertyWriteRequestData);
        var envelope = JsonSerializer.Deserialize(json, ServiceJsonSerializerContext.Default.ServiceRequestGraphicsRequestData)!;
        var back = JsonSerializer.Deserialize(json, ServiceJsonSerializerContext.Default.ServiceRequestGraphicsPropertyWriteRequestData)!;

        // The request type enum is written as its name, not as a number.
        Assert.Contains("\"PropertyWrite\"", json);
        Assert.Equal(GraphicsRequestType.PropertyWrite, envelope.RequestData!.Type);
        Assert.Equal(new GraphicsAdapterId(0x1234), back.RequestData!.AdapterId);
        // IsEnabled was never set and must stay null after the round trip.
        Assert.Null(back.RequestData.IsEnabled);
        // The value must come back as a tuple array, not as raw JSON, for this cast to succeed.
        Assert.Equal(curve, ((double, double)[])back.RequestData.PropertyValue.Value!);
    }

    [Fact]
    public void Display_and_memory_ids_beyond_the_int_range_read_back_as_text()
    {
        var options = new JsonSerializerOptions { Converters = { new JsonGraphicsComponentIdConverter() } };
        foreach (var type in new[] { "Monitor", "Memory" })
        {
            // 4294967296 is 2^32, past both the int and the uint range; for both id types the
            // converter must keep it and return the digits from ToString.
            var id = JsonSerializer.Deserialize<IGraphicsComponentId>($"{{\"Type\":\"{type}\",\"Value\":4294967296}}", options)!;
            Assert.Equal("4294967296", id.ToString());
        }
    }
}
