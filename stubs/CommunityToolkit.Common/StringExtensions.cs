// Stand-in for CommunityToolkit.Common (not served here): the e-mail address check that the
// bug-report view model uses.
using System.Net.Mail;

namespace CommunityToolkit.Common;

public static class StringExtensions
{
    /// <summary>
    /// True for a single plain address such as "ann@example.test": no display name, no list,
    /// and a dot-separated domain.
    /// </summary>
    public static bool IsEmail(this string str)
        => MailAddress.TryCreate(str, out MailAddress? address)
           && address.Address == str
           && address.Host.Contains('.')
           && !address.Host.StartsWith('.') && !address.Host.EndsWith('.');
}
