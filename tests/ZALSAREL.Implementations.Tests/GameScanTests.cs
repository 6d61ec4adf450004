/*
 * Runs the game detection registrations against a GameLibrary from TELVIRIX.Tests, which builds
 * install folders and a catalogue on disk. One test checks that a scan lists only catalogue games
 * whose files exist, with their executable and folder. The other checks that a profile rescan
 * keeps a custom profile and a favourite flag while dropping a game whose executable was deleted.
 * CreateServices sets the local storage variable inside the library's root before building the
 * provider, and Dispose clears it.
 */
using Microsoft.Extensions.DependencyInjection;
using TELVIRIX.Tests;
using ZALSAREL.App;
using ZALSAREL.GameScan;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Settings;

namespace ZALSAREL.Implementations.Tests;

/// <summary>
/// One class, so its tests run one after another: GameLibrary points TELVIRIX at its folders
/// through process-wide environment variables.
/// </summary>
public sealed class GameScanTests : IDisposable
{
    /// <summary>
    /// Clearing the variable keeps later code from writing settings into a library folder that the
    /// test's using has already disposed.
    /// </summary>
    public void Dispose() => Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, null);

    // The app's registrations; AppShutdownStateTracker is AddFunctionality's line (AddFunctionality
    // itself first takes WinUI's dispatcher queue). Settings go to a folder of the test's GameLibrary.
    private static ServiceProvider CreateServices(GameLibrary library)
    {
        // This is set before the provider is built and before any service is resolved.
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, Path.Combine(library.Root, "settings"));
        return new ServiceCollection()
            .AddExtendedLogging()
            .AddUserSettings()
            .AddSingleton<AppShutdownStateTracker>()
            .AddPlatform()
            .AddGameDetection()
            .BuildServiceProvider();
    }

    [Fact]
    public async Task ScanAsync_ListsInstalledCatalogueGamesWithTheirFolders()
    {
        using GameLibrary library = new();
        // Alpha is placed under SecondLibrary, while the other test installs it under SteamPath.
        string alphaExe = library.InstallSteamGame(library.SecondLibrary, 1001, "Alpha Game", "alpha.exe");
        string betaExe = GameLibrary.CreateFile(Path.Combine(library.ProgramFiles, "Beta Game", "beta.exe"));
        // Each entry has an id, a name and a list of rules. Gamma's rule names 1003, which no
        // install here created, so Gamma must not be detected.
        library.SetCatalogue(
            (1, "Alpha", [(2, "1001;alpha.exe", 1)]),
            (2, "Beta", [(11, "%ProgramFiles%/Beta Game/beta.exe", 1)]),
            (3, "Gamma", [(2, "1003;gamma.exe", 1)]));
        using ServiceProvider services = CreateServices(library);
        IGameScanner scanner = services.GetRequiredService<IGameScanner>();

        await scanner.ScanAsync(true, CancellationToken.None);

        // The ids are sorted because the scanner's order is not part of the test. The result [1,
        // 2] leaves out Gamma's 3.
        Assert.Equal([1, 2], scanner.DetectedProfiles.Select(p => p.Id).Order());
        IProfileInfo alpha = scanner.DetectedProfiles.Single(p => p.Id == 1);
        Assert.Equal(alphaExe, alpha.ExePath);
        Assert.Equal(Path.GetDirectoryName(alphaExe), alpha.InstallRootPath);
        // A catalogue game found by the scan carries AppTags.Game as its tags.
        Assert.Equal(AppTags.Game, alpha.CategoryTags);
        // Beta's install root is the folder of the executable created under ProgramFiles, which
        // its %ProgramFiles% rule matches.
        Assert.Equal(Path.GetDirectoryName(betaExe), scanner.DetectedProfiles.Single(p => p.Id == 2).InstallRootPath);
    }

    [Fact]
    public async Task StartProfileScanAsync_KeepsUserProfilesAndChoices_AndDropsUninstalledGames()
    {
        using GameLibrary library = new();
        library.InstallSteamGame(library.SteamPath, 1001, "Alpha Game", "alpha.exe");
        string betaExe = GameLibrary.CreateFile(Path.Combine(library.ProgramFiles, "Beta Game", "beta.exe"));
        library.SetCatalogue(
            (1, "Alpha", [(2, "1001;alpha.exe", 1)]),
            (2, "Beta", [(11, "%ProgramFiles%/Beta Game/beta.exe", 1)]));
        using ServiceProvider services = CreateServices(library);
        IProfilesState state = services.GetRequiredService<IProfilesState>();

        // The cast is needed because RunStartupAsync belongs to IAsyncStartup. The startup run
        // fills Profiles, which the next lines read and change.
        await ((IAsyncStartup)state).RunStartupAsync();
        state.AddCustomProfile(Path.Combine(library.Root, "tool.exe"), "Tool");
        state.Profiles.Single(p => p.Id == 1).IsFavorite = true;
        // Beta's executable is deleted before the rescan, so the rescan must drop Beta.
        File.Delete(betaExe);
        await state.StartProfileScanAsync(activatedByUser: true);

        // Alpha keeps its favourite flag, the custom Tool stays, and Beta is gone. IsScanning is
        // false again once the awaited scan returns.
        Assert.Equal(["Alpha", "Tool"], state.Profiles.Select(p => p.Name));
        Assert.True(state.Profiles[0].IsFavorite);
        Assert.False(state.IsScanning.Value);

        // Removing by name drops only the custom profile and leaves the detected Alpha.
        state.RemoveCustomProfile("Tool");

        Assert.Equal(["Alpha"], state.Profiles.Select(p => p.Name));
    }
}
