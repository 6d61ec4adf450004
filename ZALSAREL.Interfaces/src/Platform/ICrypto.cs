/*
 * Pairs a string encrypt call with its string decrypt counterpart.
 */
namespace ZALSAREL.Platform
{
    public interface ICrypto
    {
        string Encrypt(string text);
        string Decrypt(string encryptedText);
    }
}
