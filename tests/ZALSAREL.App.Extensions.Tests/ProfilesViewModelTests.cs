/*
 * Tests the Profiles page's view model from scan to restart. The first provider scans a Steam
 * library that holds one installed game the catalogue matches, then the test sets the found
 * profile's user choices. A second provider, sharing the same settings folder, runs the profiles
 * state's startup and then checks that the choices come back before any scan. Each provider is
 * disposed before the next is built.
 */
using Microsoft.Extensions.DependencyInjection;
using TELVIRIX.Tests;
using ZALSAREL.App.Extensions.Profiles;
using ZALSAREL.GameScan;
using ZALSAREL.Platform;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The Profiles page's view model over the program's game scan: a Steam library and the catalogue
/// stand-in of a <see cref="GameLibrary"/>, settings in its folder.
/// </summary>
public sealed class ProfilesViewModelTests : IDisposable
{
    private readonly GameLibrary _library = new();

    public ProfilesViewModelTests()
    {
        // The settings folder is set through the process environment before any provider exists,
        // so every provider in this test reads and writes the same folder; Dispose clears the
        // variable again.
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, Path.Combine(_library.Root, "settings"));
        _library.InstallSteamGame(_library.SteamPath, 1001, "Alpha Game", "alpha.exe");
        // The listed profile takes its name "Alpha" from this catalogue entry, not the Steam name
        // "Alpha Game".
        _library.SetCatalogue((1, "Alpha", [(2, "1001;alpha.exe", 1)]));
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, null);
        _library.Dispose();
    }

    /// <summary>
    /// Each call builds a new provider, so the second block starts with nothing in memory from the
    /// first.
    /// </summary>
    private static ServiceProvider CreateServices() => AppServices.Registrations().AddGameDetection().BuildServiceProvider();

    [Fact]
    public async Task ScanListsTheGame_AndHidingItKeepsItOutOfTheListAcrossRestarts()
    {
        using (ServiceProvider services = CreateServices())
        {
            ProfilesViewModel viewModel = services.GetRequiredService<ProfilesViewModel>();
            // A fresh view model lists nothing until a scan runs.
            Assert.Empty(viewModel.Profiles);

            await viewModel.ScanCommand.ExecuteAsync(null);

            ProfileItemViewModel alpha = Assert.Single(viewModel.Profiles);
            Assert.Equal("Alpha", alpha.Name);
            Assert.True(alpha.IsScannedProfile);

            // Favourite and enabled are set before hiding, so the restart can check that all three
            // choices were saved.
            alpha.IsFavorite = true;
            alpha.EnableProfileCommand.Execute(null);
            alpha.HideProfileCommand.Execute(null);

            Assert.Empty(viewModel.Profiles);
            // ShowHidden brings hidden profiles back into the list, and the second block shows it
            // is saved too.
            viewModel.ShowHidden = true;
            ProfileItemViewModel shown = Assert.Single(viewModel.Profiles);
            Assert.True(shown.IsHidden);
        }

        // The next start lists the saved profiles before any scan, with the user's choices.
        using (ServiceProvider services = CreateServices())
        {
            // The profiles state's startup loads the saved profiles; the view model is created
            // only after it, so its list is the loaded one with no scan.
            await ((IAsyncStartup)services.GetRequiredService<IProfilesState>()).RunStartupAsync();
            ProfilesViewModel viewModel = services.GetRequiredService<ProfilesViewModel>();

            Assert.True(viewModel.ShowHidden);
            ProfileItemViewModel alpha = Assert.Single(viewModel.Profiles);
            Assert.True(alpha.IsHidden);
            Assert.True(alpha.IsFavorite);
            Assert.True(alpha.IsProfileEnabled);

            // Showing the profile again and turning ShowHidden off leaves it listed and not
            // hidden.
            alpha.ShowProfileCommand.Execute(null);
            viewModel.ShowHidden = false;

            Assert.False(Assert.Single(viewModel.Profiles).IsHidden);
        }
    }
}
