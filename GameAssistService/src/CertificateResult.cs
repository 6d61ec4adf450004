/*
 * Three certificate check outcomes, each with a fixed integer value.
 */
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Authentication;

namespace GameAssistService
{
    public enum CertificateResult
    {
        /// <summary>
        /// Zero is the enum's default, so an unassigned result reads as Unsigned.
        /// </summary>
        Unsigned = 0,
        Signed = 1,
        Error = 2
    }
}
