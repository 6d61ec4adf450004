/*
 * Runs TELVIRIXManager's game detection against a temporary library built with GameLibrary and a
 * catalogue set through it. Each test checks which catalogue titles come back as installed, and
 * with what executable and install root. Each DetectGamesAsync call builds a fresh manager, so a
 * catalogue changed between calls is picked up by the next one.
 */
using TELVIRIX.Common;

namespace TELVIRIX.Tests;

public class TELVIRIXManagerTests
{
    /// <summary>
    /// Action types for the catalogue tuples below, each written as (type, argument, priority).
    /// </summary>
    private const int Steam = 2;
    private const int DefaultInstallPath = 11;

    /// <summary>
    /// Drains the manager's async stream into a list and sorts it by title id, so games[0] is the
    /// lowest id whatever order detection yields.
    /// </summary>
    private static async Task<List<GameInfo>> DetectGamesAsync()
    {
        TELVIRIXManager manager = new(new TelvirixConfiguration(TELVIRIXEnvironment.Prod, LoggerLevel.OFF, TELVIRIXStorageLocation.AppData));
        List<GameInfo> games = [];
        await foreach (GameInfo game in manager.DetectGamesAsync())
        {
            games.Add(game);
        }

        return games.OrderBy(g => g.TitleId).ToList();
    }

    [Fact]
    public async Task DetectGamesAsync_FindsInstalledCatalogueGames()
    {
        using GameLibrary library = new();
        string alphaExe = library.InstallSteamGame(library.SecondLibrary, 1001, "Alpha Game", "bin/alpha.exe");
        string betaExe = GameLibrary.CreateFile(Path.Combine(library.ProgramFiles, "Beta Game", "beta.exe"));
        // Gamma points at Steam app 1003, which is never installed, so only titles 1 and 2 are
        // expected.
        library.SetCatalogue(
            (1, "Alpha", [(Steam, "1001;bin/alpha.exe", 1)]),
            (2, "Beta", [(DefaultInstallPath, "%ProgramFiles%/Beta Game/beta.exe", 1)]),
            (3, "Gamma", [(Steam, "1003;gamma.exe", 1)]));

        List<GameInfo> games = await DetectGamesAsync();

        Assert.Equal([1, 2], games.Select(g => g.TitleId));
        Assert.Equal("Alpha", games[0].TitleName);
        Assert.Equal(alphaExe, games[0].ExecutableLocation);
        // For a Steam action the install root is the game's folder under the library's
        // steamapps/common, not the executable's bin folder.
        Assert.Equal(Path.Combine(library.SecondLibrary, "steamapps", "common", "Alpha Game"), games[0].InstallRootPath);
        Assert.Equal(betaExe, games[1].ExecutableLocation);
        Assert.Equal(Path.GetDirectoryName(betaExe), games[1].InstallRootPath);
    }

    [Fact]
    public async Task DetectGamesAsync_FollowsCatalogueVersions_AndUsesStoredCatalogueWhenServerIsGone()
    {
        using GameLibrary library = new();
        library.InstallSteamGame(library.SteamPath, 1001, "Alpha Game", "alpha.exe");
        GameLibrary.CreateFile(Path.Combine(library.ProgramFiles, "Beta Game", "beta.exe"));
        library.SetCatalogue((1, "Alpha", [(Steam, "1001;alpha.exe", 1)]));

        Assert.Equal([1], (await DetectGamesAsync()).Select(g => g.TitleId));

        library.SetCatalogue(
            (1, "Alpha", [(Steam, "1001;alpha.exe", 1)]),
            (2, "Beta", [(DefaultInstallPath, "%ProgramFiles%/Beta Game/beta.exe", 1)]));
        Assert.Equal([1, 2], (await DetectGamesAsync()).Select(g => g.TitleId));

        // Both titles still come back once the server is disposed, so the manager has to use the
        // catalogue it kept from the earlier runs.
        library.Server.Dispose();
        Assert.Equal([1, 2], (await DetectGamesAsync()).Select(g => g.TitleId));
    }

    [Fact]
    public async Task DetectGamesAsync_TakesTheHighestPriorityActionThatFindsTheGame()
    {
        using GameLibrary library = new();
        GameLibrary.CreateFile(Path.Combine(library.ProgramFiles, "Low", "game.exe"));
        string highExe = GameLibrary.CreateFile(Path.Combine(library.ProgramFiles, "High", "game.exe"));
        // The priorities are 1, 9 and 5. The priority 9 action names a file that doesn't exist, so
        // among the actions that find the game 5 beats 1 and the High executable is expected.
        library.SetCatalogue((1, "Alpha",
        [
            (DefaultInstallPath, "%ProgramFiles%/Low/game.exe", 1),
            (DefaultInstallPath, "%ProgramFiles%/Missing/game.exe", 9),
            (DefaultInstallPath, "%ProgramFiles%/High/game.exe", 5)
        ]));

        GameInfo game = Assert.Single(await DetectGamesAsync());

        Assert.Equal(highExe, game.ExecutableLocation);
    }
}
