/*
 * Builds a throwaway machine for one test. A temporary root holds a Steam folder whose
 * libraryfolders.vdf lists itself and a second library, a Program Files folder, and the catalogue
 * folder served by a CatalogueServer on a free loopback port. The TELVIRIX_* and ProgramFiles
 * variables are then pointed at these. Tests add games with InstallSteamGame and titles with
 * SetCatalogue, and Dispose stops the server, restores the variables and deletes the root.
 */
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using TelvirixCatalogue;

namespace TELVIRIX.Tests;

/// <summary>
/// A machine made for one test: a Steam folder whose libraryfolders.vdf names a second library,
/// a Program Files folder, TELVIRIX storage, and the catalogue stand-in on a loopback port. The
/// TELVIRIX_* variables (and ProgramFiles) point at them until disposed.
/// </summary>
public sealed class GameLibrary : IDisposable
{
    private static readonly string[] Variables = ["TELVIRIX_STEAM_PATH", "TELVIRIX_STORAGE_DIR", "TELVIRIX_PROD_API_URL", "ProgramFiles"];
    /// <summary>
    /// Field initializers run before the constructor body, so these are the values from before any
    /// variable is overwritten; a variable that was unset is saved as null.
    /// </summary>
    private readonly Dictionary<string, string?> _saved = Variables.ToDictionary(v => v, Environment.GetEnvironmentVariable);
    private readonly string _catalogueDir;

    public GameLibrary()
    {
        Root = Directory.CreateTempSubdirectory("telvirix-").FullName;
        SteamPath = Path.Combine(Root, "Steam");
        SecondLibrary = Path.Combine(Root, "Library2");
        ProgramFiles = Path.Combine(Root, "Program Files");
        _catalogueDir = Path.Combine(Root, "catalogue");
        Directory.CreateDirectory(Path.Combine(SteamPath, "steamapps"));
        Directory.CreateDirectory(Path.Combine(SecondLibrary, "steamapps"));
        Directory.CreateDirectory(_catalogueDir);
        File.WriteAllText(Path.Combine(SteamPath, "steamapps", "libraryfolders.vdf"),
            $"\"libraryfolders\"\n{{\n\t\"0\"\n\t{{\n\t\t\"path\"\t\t\"{SteamPath}\"\n\t}}\n\t\"1\"\n\t{{\n\t\t\"path\"\t\t\"{SecondLibrary}\"\n\t}}\n}}\n");
        // With no titles this writes an empty JSON array, so the server has a catalogue to serve
        // from its first request.
        SetCatalogue();

        int port = FreePort();
        Server = new CatalogueServer(_catalogueDir, port);
        Server.Start();

        Environment.SetEnvironmentVariable("TELVIRIX_STEAM_PATH", SteamPath);
        Environment.SetEnvironmentVariable("TELVIRIX_STORAGE_DIR", Path.Combine(Root, "storage"));
        Environment.SetEnvironmentVariable("TELVIRIX_PROD_API_URL", Server.BaseAddress);
        Environment.SetEnvironmentVariable("ProgramFiles", ProgramFiles);
    }

    public string Root { get; }
    public string SteamPath { get; }
    public string SecondLibrary { get; }
    public string ProgramFiles { get; }
    public CatalogueServer Server { get; }

    /// <summary>
    /// Installs a Steam game in a library: its appmanifest and its executable under steamapps/common.
    /// </summary>
    public string InstallSteamGame(string library, int appId, string installDir, string exe)
    {
        // The manifest uses installDir as both the game's name and its folder under
        // steamapps/common.
        File.WriteAllText(Path.Combine(library, "steamapps", $"appmanifest_{appId}.acf"),
            $"\"AppState\"\n{{\n\t\"appid\"\t\t\"{appId}\"\n\t\"name\"\t\t\"{installDir}\"\n\t\"installdir\"\t\t\"{installDir}\"\n}}\n");
        return CreateFile(Path.Combine(library, "steamapps", "common", installDir, exe));
    }

    public static string CreateFile(string path)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        // The two bytes are the "MZ" signature that opens Windows executables, enough for a file
        // to pass as a program.
        File.WriteAllBytes(path, [0x4D, 0x5A]);
        return path;
    }

    /// <summary>
    /// Writes the catalogue the stand-in serves: each title with its (actionId, arguments, priority) actions.
    /// </summary>
    public void SetCatalogue(params (int TitleId, string Name, (int ActionId, string Arguments, int Priority)[] Actions)[] titles)
    {
        // The anonymous members' lowercase names become the JSON keys, and appType is always 0.
        var catalogue = titles.Select(t => new
        {
            titleId = t.TitleId,
            name = t.Name,
            appType = 0,
            detectionActions = t.Actions.Select(a => new { actionId = a.ActionId, arguments = a.Arguments, priority = a.Priority })
        });
        File.WriteAllText(Path.Combine(_catalogueDir, "catalogue.json"), JsonSerializer.Serialize(catalogue));
    }

    private static int FreePort()
    {
        using TcpListener listener = new(IPAddress.Loopback, 0);
        listener.Start();
        // Port 0 lets the system choose a free port, and the listener is disposed on return,
        // releasing the port for the CatalogueServer.
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    public void Dispose()
    {
        Server.Dispose();
        foreach ((string name, string? value) in _saved)
        {
            // Setting a saved null removes the variable again.
            Environment.SetEnvironmentVariable(name, value);
        }

        // Deletes the storage folder too, since it lies under the root.
        Directory.Delete(Root, true);
    }
}
