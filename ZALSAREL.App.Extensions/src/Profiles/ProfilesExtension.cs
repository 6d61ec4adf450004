/*
 * Wires the profiles page and view model into an app extension, tied to the profiles enable flag.
 */
using System;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Profiles;

public class ProfilesExtension(IServiceProvider services)
    : BaseAppExtension<ProfilesExtension, ProfilesPage, ProfilesViewModel>(services, AppExtensionName.Profiles, CustomizeMenuFields.kIsProfilesExtensionEnabled)
{

    /// <summary>
    /// Always reports available, whatever that flag holds.
    /// </summary>
    public override bool IsAvailable => true;

}
