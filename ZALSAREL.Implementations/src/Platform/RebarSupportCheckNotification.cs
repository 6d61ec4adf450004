/*
 * Runs once at startup and sends an app toast when a discrete graphics adapter reports ReBAR as
 * supported but not enabled. RunStartupAsync gets the graphics controller from the service
 * provider and checks every non-integrated adapter with HasBarUndecodableFlag. It resolves the
 * notification service only when a toast is needed. All the work is synchronous, and the method
 * returns an already completed task.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;

namespace ZALSAREL.Platform
{
    public class RebarSupportCheckNotification( IServiceProvider services ) : IAsyncStartup
    {
        private IServiceProvider _serviceProvider = services;

        /// <summary>
        /// Returns true only when both properties read true and false respectively; for example
        /// supported = true and enabled = false gives true, while supported = false gives false
        /// whatever enabled holds. A missing property group, a null property list, or any exception
        /// while reading gives false, so an unreadable adapter never triggers the toast.
        /// </summary>
        internal static bool HasBarUndecodableFlag( IGraphicsAdapter adapter )
        {
            try
            {
                // DevicePropertyGroupId.PciReBar = 0xA4
                // DevicePropertyId.PciReBar_Supported = 0xA4000
                // DevicePropertyId.PciReBar_Enabled   = 0xA4000 | 1
                var pg = adapter.PropertyGroups.GetNullablePropertyGroup( DevicePropertyGroupId.PciReBar );
                if ( pg?.Properties == null )
                {
                    return false;
                }

                var supported = pg.Properties.GetProperty( DevicePropertyId.PciReBar_Supported ).ValueAs<bool>();
                var deviceSet = pg.Properties.GetProperty( DevicePropertyId.PciReBar_Enabled ).ValueAs<bool>();

                // if supported, must be set
                return ( supported && !deviceSet );
            }
            catch ( Exception )
            {
                return false;
            }
        }

        public Task RunStartupAsync( )
        {
            bool shouldNotify = false;

            var gcf = _serviceProvider.GetRequiredService<IGraphicsControlFactory>();
            // shouldNotify is assigned inside the callback given to Access and read after Access
            // returns.
            gcf.GraphicsController.Access( gc =>
            {
                // Any stops at the first adapter that returns true, so later adapters are not
                // queried.
                shouldNotify = gc.Adapters
                    .Where( a => !a.Type.IsIntegrated ) // Only iGPU don't have PCIe interface
                    .Any( HasBarUndecodableFlag );
            } );

            if ( shouldNotify )
            {
                _serviceProvider
                    .GetRequiredService<INotification>()
                    .Send( NotificationType.AppToast, NotificationCategory.RebarSupportAvailable );
            }

            return Task.CompletedTask;
        }
    }
}
