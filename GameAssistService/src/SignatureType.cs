/*
 * Marks a signature as absent, valid or invalid; the default zero value means Unsigned.
 */
using System.Security.Cryptography;

namespace GameAssistService
{
    public enum SignatureType
    {
        Unsigned = 0,
        ValidSigned = 1,
        InvalidSigned = 2
    }
}
