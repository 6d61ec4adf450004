using System.Security.Cryptography;
using System.Text;

namespace ZALSAREL.Platform;

/// <summary>
/// Encrypts text for the current user and returns it as Base64. On Windows this is the Data
/// Protection API (current-user scope). Elsewhere, where that API does not exist, it is AES-GCM
/// with a random key kept in a file that only the user may read, in the app's local folder
/// (<see cref="AppLocalStorage.Folder"/>): nonce, tag and ciphertext, Base64 encoded.
/// </summary>
public sealed class Crypto : ICrypto
{
    private const int NonceSize = 12;
    private const int TagSize = 16;
    private static readonly Lock KeyLock = new();

    public string Encrypt(string text)
    {
        byte[] plain = Encoding.UTF8.GetBytes(text);
        if (OperatingSystem.IsWindows())
        {
            return Convert.ToBase64String(ProtectedData.Protect(plain, null, DataProtectionScope.CurrentUser));
        }

        byte[] result = new byte[NonceSize + TagSize + plain.Length];
        var nonce = result.AsSpan(0, NonceSize);
        RandomNumberGenerator.Fill(nonce);
        using var aes = new AesGcm(GetKey(), TagSize);
        aes.Encrypt(nonce, plain, result.AsSpan(NonceSize + TagSize), result.AsSpan(NonceSize, TagSize));
        return Convert.ToBase64String(result);
    }

    public string Decrypt(string encryptedText)
    {
        byte[] data = Convert.FromBase64String(encryptedText);
        if (OperatingSystem.IsWindows())
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser));
        }

        byte[] plain = new byte[data.Length - NonceSize - TagSize];
        using var aes = new AesGcm(GetKey(), TagSize);
        aes.Decrypt(data.AsSpan(0, NonceSize), data.AsSpan(NonceSize + TagSize), data.AsSpan(NonceSize, TagSize), plain);
        return Encoding.UTF8.GetString(plain);
    }

    private static byte[] GetKey()
    {
        string path = Path.Combine(AppLocalStorage.Folder, "user.key");
        lock (KeyLock)
        {
            if (File.Exists(path)) return File.ReadAllBytes(path);

            Directory.CreateDirectory(AppLocalStorage.Folder);
            byte[] key = RandomNumberGenerator.GetBytes(32);
            using (var file = new FileStream(path, new FileStreamOptions
            {
                Mode = FileMode.CreateNew,
                Access = FileAccess.Write,
                UnixCreateMode = UnixFileMode.UserRead | UnixFileMode.UserWrite,
            }))
            {
                file.Write(key);
            }
            return key;
        }
    }
}
