/*
 * Abstract profiles page base that fixes the generic extension page types and passes its
 * constructor arguments straight through.
 */
using System;

namespace ZALSAREL.App.Extensions.Profiles;

public abstract class ProfilesPageT
    : ExtensionPageT<ProfilesExtension, ProfilesPage, ProfilesViewModel>
{

    protected ProfilesPageT(ProfilesExtension extension, ProfilesViewModel viewModel, IServiceProvider services)
    : base(extension, viewModel, services)
    {
    }

}
