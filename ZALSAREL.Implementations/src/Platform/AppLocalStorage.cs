using System.Security.Cryptography;
using System.Text;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Platform;

/// <summary>
/// <see cref="IStorage"/> over the app's local folder: each name is one file in it. The folder is
/// <see cref="Folder"/>; encrypted files hold the <see cref="ICrypto"/> text of their content.
/// </summary>
public sealed class AppLocalStorage : IStorage
{
    /// <summary>
    /// Names another folder for the app's local data, e.g. a temporary one for a test run.
    /// </summary>
    public const string FolderVariable = "ZALSAREL_APP_LOCAL_FOLDER";

    private readonly IServiceProvider _services;
    private ICrypto Crypto => _services.GetRequiredService<ICrypto>();

    public AppLocalStorage(IServiceProvider services)
    {
        _services = services;
        Directory.CreateDirectory(Folder);
        Uri = new Uri(Path.TrimEndingDirectorySeparator(Folder) + Path.DirectorySeparatorChar);
    }

    /// <summary>
    /// %LOCALAPPDATA%\ZALSAREL (on Linux ~/.local/share/ZALSAREL) unless <see cref="FolderVariable"/> is set.
    /// </summary>
    public static string Folder => Environment.GetEnvironmentVariable(FolderVariable) is { Length: > 0 } folder
        ? folder
        : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "ZALSAREL");

    public Uri Uri { get; }

    private string PathOf(string name) => Path.Combine(Uri.LocalPath, name);

    public IDisposable CreateWatcher(string name, Action<DateTime, StorageAction, string> action)
    {
        var watcher = new FileSystemWatcher(Uri.LocalPath, name);
        watcher.Created += (_, e) => action(DateTime.Now, StorageAction.Created, e.Name ?? name);
        watcher.Changed += (_, e) => action(DateTime.Now, StorageAction.Modified, e.Name ?? name);
        watcher.Deleted += (_, e) => action(DateTime.Now, StorageAction.Deleted, e.Name ?? name);
        watcher.EnableRaisingEvents = true;
        return watcher;
    }

    public bool Exists(string name) => File.Exists(PathOf(name));

    public byte[] GetHash(string name, bool decrypt = true)
    {
        byte[] content = decrypt
            ? Encoding.UTF8.GetBytes(LoadEncryptedAsString(name))
            : File.ReadAllBytes(PathOf(name));
        return SHA256.HashData(content);
    }

    public Stream Load(string name) => File.OpenRead(PathOf(name));

    public string LoadAsString(string name) => File.ReadAllText(PathOf(name));

    public void Store(string name, string text) => File.WriteAllText(PathOf(name), text);

    public string LoadEncryptedAsString(string name) => Crypto.Decrypt(LoadAsString(name));

    public void StoreEncrypted(string name, string text) => Store(name, Crypto.Encrypt(text));

    public void Remove(string name) => File.Delete(PathOf(name));
}
