/*
 * Wraps a CtlLib controller so that each adapter it reports is exposed as a ClientGraphicsAdapter,
 * which can route work through a control service. The constructor refuses to build unless
 * ControlClientServiceRequest reports the service as available. The inner controller and the
 * wrapped adapter list are created lazily and cached, and disposal releases the inner controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.GraphicsControl.CtlLib;
using ZALSAREL.Service.API.Control;
using ZALSAREL.Service.API.GraphicsControl;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.Client;

internal sealed class ClientGraphicsController : Disposable, IGraphicsController
{
    private IGraphicsController _controller;

    private IReadOnlyCollection<IGraphicsAdapter> _adapters;

    internal IServiceProvider Services { get; }

    public ClientGraphicsController(IServiceProvider services)
    {
        Services = services;
        var clientServiceRequest = services.GetRequiredService<ControlClientServiceRequest>();
        // Without the service this throws, so the factory falls back to the CtlLib controller.
        Guard.IsTrue<GraphicsControllerInvalidException>(clientServiceRequest.IsServiceAvailable);
    }

    protected override void DisposeManaged()
    {
        Disposable.Dispose(ref _controller);
        base.DisposeManaged();
    }

    /// <summary>
    /// Created on first access, so the CtlLib controller is only built once Adapters is read.
    /// </summary>
    internal IGraphicsController Controller => _controller ??= new CtlLibGraphicsController(Services);

    #region IGraphicsController
    public IEnumerable<IGraphicsAdapter> Adapters
    {
        get
        {
            // The list is materialized once, so adapters that the inner controller reports later
            // are not picked up.
            return _adapters ??= [.. Controller.Adapters.Select(a =>
            {
                return new ClientGraphicsAdapter(Services, a);
            })];
        }
    }
    #endregion
}
