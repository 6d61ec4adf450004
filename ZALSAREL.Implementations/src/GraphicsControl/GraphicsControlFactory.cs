/*
 * Owns the single graphics controller the app uses, created lazily behind a dispatcher lock and
 * chosen by a feature setting. Creation tries the client controller, falls back to the native
 * library controller, and falls back again to a controller with no adapters. It also records
 * whether the native library failed on an unsupported version. CreateDevice, DestroyDevice and
 * Reset call Reset on the locked resource, and CreateDevice then accesses it so a controller is
 * built again. Startup forces creation early.
 */
using ZALSAREL.GraphicsControl.CtlLib;
using ZALSAREL.GraphicsControl.Null;
using ZALSAREL.Platform;
using ZALSAREL.Settings;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ZALSAREL.GraphicsControl
{
    public class GraphicsControlFactory : Disposable, IAsyncStartup, IPnpDeviceHandler, IGraphicsControlFactory, DeviceControl.GPU.IGraphicsControlFactory
    {
        private IServiceProvider Services { get; }
        /// <summary>
        /// One instance is reused for every fallback, so repeated failures do not allocate new
        /// controllers.
        /// </summary>
        private readonly NullGraphicsController _nullGraphicsController;

        public GraphicsControlFactory(IServiceProvider services)
        {
            Services = services;
            _nullGraphicsController = new NullGraphicsController(); 
        }

        protected override void DisposeManaged()
        {
            GraphicsController.Reset();
        }

        /// <summary>
        /// The lock object is built on the first read and reused after that;
        /// CreateGraphicsController is handed to it as the way to make the controller.
        /// </summary>
        public ILockedResource<IGraphicsController> GraphicsController => _graphicsController ??= new DispatcherLockedResource<IGraphicsController>(Services.Dispatcher, CreateGraphicsController);
        private DispatcherLockedResource<IGraphicsController>? _graphicsController;

        // The same controller serves the DeviceControl generation of the interfaces.
        ILockedResource<DeviceControl.GPU.IGraphicsController> DeviceControl.GPU.IGraphicsControlFactory.GraphicsController => GraphicsController;

        /// <summary>
        /// True when the native library refused to start because the installed driver has another
        /// version of it; reading this creates the controller first.
        /// </summary>
        public bool IsDriverMismatch
        {
            get
            {
                GraphicsController.Access(_ => { });
                return _isDriverMismatch;
            }
        }
        /// <summary>
        /// Written only when the native library controller throws; a later successful creation does
        /// not reset it.
        /// </summary>
        private bool _isDriverMismatch;

        private IGraphicsController? CreateGraphicsController()
        {
            IGraphicsController? TryCreateClient()
            {
                try
                {
                    return new Client.ClientGraphicsController(Services);
                }
                catch (Exception)
                {
                    // Any exception from the client controller falls through to the native library
                    // attempt. With the Client setting, this ends in the native or the null
                    // controller when the client cannot start.
                    return TryCreateCtlLib();
                }
            }

            IGraphicsController? TryCreateCtlLib()
            {
                try
                {
                    return new CtlLibGraphicsController(Services, Services.GetLogger<CtlLibGraphicsController>(),
                        Services.GetLogger<Wrappers.ZENVONOR.Zenvonor>());
                }
                catch (Exception e)
                {
                    // True only for a wrapper exception whose result is the unsupported-version
                    // code. Any other failure sets it to false, and both cases return the null
                    // controller.
                    _isDriverMismatch = e is Wrappers.ZENVONOR.ZenvonorException { Result: _ctl_result_t.CTL_RESULT_ERROR_UNSUPPORTED_VERSION };
                    return _nullGraphicsController;
                }
            }

            // The client is the default when the feature setting has no value.
            var type = Services.GetRequiredService<IFeatureSettings>()
                .GetValue(Feature.GfxControl, GraphicsControlType.Client);

            // Example: the CtlLib setting skips the client attempt entirely, and an unlisted enum
            // value gives the null controller without trying either.
            return type switch
            {
                GraphicsControlType.Null => _nullGraphicsController,
                GraphicsControlType.CtlLib => TryCreateCtlLib(),
                GraphicsControlType.Client => TryCreateClient(),
                _ => _nullGraphicsController
            };
        }

        public Task RunStartupAsync()
        {
            GraphicsController.Access(gc =>
            {
                // Walking the display ids of every adapter forces the controller, its adapters and
                // their displays to be read during startup.
                Guard.IsTrue<GraphicsControllerInvalidException>(gc.Adapters.SelectMany(a => a.Displays, (a, d) => d.Id).Count() >= 0);
            });
            return Task.CompletedTask;
        }

        public void Reset()
        {
            // Destroys, then creates, so the controller is rebuilt; the boolean result of
            // CreateDevice is ignored here.
            DestroyDevice();
            CreateDevice();
        }

        public bool CreateDevice()
        {
            // Any exception from the reset or from the forced creation is swallowed and reported
            // as false.
            try
            {
                GraphicsController.Reset();
                GraphicsController.Access(_ => { });
                return true;
            }
            catch
            {
                return false;
            }
        }
        public void DestroyDevice()
        {
            GraphicsController.Reset();
        }
    }
}
