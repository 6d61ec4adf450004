/*
 * Names the outcomes of certificate checks, including an Error case, and of signature checks,
 * splitting signed into valid and invalid.
 */
using System.Management;
using System.Security.Cryptography.X509Certificates;
using GameAssistService;

namespace GameAssistService
{
    public enum CertificateResult
    {
        Unsigned,
        Signed,
        Error,
    }

    public enum SignatureType
    {
        Unsigned,
        ValidSigned,
        InvalidSigned
    }
}
