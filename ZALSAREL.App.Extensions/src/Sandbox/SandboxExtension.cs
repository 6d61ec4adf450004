/*
 * Sets up the sandbox app extension by binding its page and view model types to the shared base
 * under the Sandbox name, and always reports itself as available.
 */
using ZALSAREL.Logging;

namespace ZALSAREL.App.Extensions.Sandbox;

public class SandboxExtension : BaseAppExtension<SandboxExtension, SandboxPage, SandboxViewModel>
{
    public SandboxExtension(ICommonServices services) : base(services.ServiceProvider, AppExtensionName.Sandbox)
    {
        Logger.LogDebug("Created");
    }

    public override bool IsAvailable => true;
}
