/*
 * Registers the graphics control factory in the service collection, and offers a separate
 * registration that puts a native library controller behind a thread lock.
 */
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.GraphicsControl
{
    public static class GraphicsControlFactoryServiceProviderExtensions
    {
        public static IServiceCollection AddGraphicsControl(this IServiceCollection services)
        {
            // The app's pages ask for the DeviceControl generation of the factory; it is the same object.
            return services.AddSingletonWithAlias<IGraphicsControlFactory, IAsyncStartup, Platform.IPnpDeviceHandler, GraphicsControlFactory>()
                .AddSingleton(sp => (DeviceControl.GPU.IGraphicsControlFactory)sp.GetRequiredService<GraphicsControlFactory>());
        }

        /// <summary>
        /// This skips the factory's feature setting and fallbacks: each construction goes straight
        /// to the native library controller, and a failure there is not caught here.
        /// </summary>
        public static IServiceCollection AddGraphicsControllerAsLocked(this IServiceCollection services)
        {
            return services.AddSingleton<ILockedResource<IGraphicsController>>(sp =>
                new ThreadLockedResource<IGraphicsController>(() => new GraphicsControl.CtlLib.CtlLibGraphicsController(sp)));
        }
    }
}
