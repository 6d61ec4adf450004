/*
 * Builds P-256 ECDsa certificates in memory and feeds them to the static certificate checks of
 * GameAssistService and to DigitalSignatureValidator. SelfSigned makes CA roots, and Issued signs
 * a CA certificate under another. ThreeCertificateChain links leaf, CA and root into a chain that
 * builds without a trusted root or revocation data. The grace-period test trusts its roots for the
 * current user and removes them again in a finally block.
 */
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using GameAssistService;
using Service = GameAssistService.GameAssistService;

namespace GameAssist.Tests;

/// <summary>
/// The certificate rules GameAssistService applies before uninstalling the legacy product, on
/// certificates made here.
/// </summary>
public class ServiceCertificateTests
{
    /// <summary>
    /// A certificate with this subject is accepted by VerifySignature at support level 10 and
    /// refused at 30.
    /// </summary>
    private const string TestSignerSubject = "CN=FOR TESTING ONLY - Intel Game Assist, O=Intel Corporation, L=Anytown, S=CA, C=US";

    private static X509Certificate2 SelfSigned(string subject, DateTimeOffset notBefore, DateTimeOffset notAfter)
    {
        using var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256);
        // Each certificate is marked as a CA with no path-length limit, as a critical extension,
        // so it can sign the next certificate in a chain.
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
        return request.CreateSelfSigned(notBefore, notAfter);
    }

    private static X509Certificate2 Issued(string subject, X509Certificate2 issuer)
    {
        using var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256);
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
        // The validity is one day shorter at each end than the issuer's, so it lies within the
        // issuer's. The serial number is the 16 bytes of a new Guid.
        using var certificate = request.Create(issuer, issuer.NotBefore.AddDays(1), issuer.NotAfter.AddDays(-1), Guid.NewGuid().ToByteArray());
        // Create returns a certificate without its private key. The copy carries the key, so this
        // certificate can in turn issue the leaf.
        return certificate.CopyWithPrivateKey(key);
    }

    /// <summary>Leaf "CN=Intel Corporation", a CA and a root, in that order.</summary>
    private static X509Chain ThreeCertificateChain(string leafSubject = "CN=Intel Corporation, O=Test")
    {
        var root = SelfSigned("CN=Sectigo Public Code Signing Root", DateTimeOffset.UtcNow.AddYears(-2), DateTimeOffset.UtcNow.AddYears(5));
        var ca = Issued("CN=Sectigo Public Code Signing CA", root);
        var leaf = Issued(leafSubject, ca);
        var chain = new X509Chain();
        // These certificates have no revocation endpoints, so revocation is not checked. The
        // unknown-authority flag lets the chain end at the untrusted root.
        chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
        chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
        chain.ChainPolicy.ExtraStore.Add(ca);
        chain.ChainPolicy.ExtraStore.Add(root);
        chain.Build(leaf);
        // Build's return value is ignored; the count confirms that the CA and root were found in
        // ExtraStore and the chain is complete.
        Assert.Equal(3, chain.ChainElements.Count);
        return chain;
    }

    private static X509Chain ChainOf(X509Certificate2 certificate)
    {
        var chain = new X509Chain();
        // Unlike ThreeCertificateChain, the default verification flags are kept, so the chain is
        // trusted only while its root is in a trusted store.
        chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
        chain.Build(certificate);
        return chain;
    }

    [Fact]
    public void VerifySignature_AcceptsTheTestSignerOnlyBelowProductionSupportLevel()
    {
        string file = Path.Combine(Path.GetTempPath(), $"signer-{Guid.NewGuid():N}.cer");
        using var signer = SelfSigned(TestSignerSubject, DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
        // The .cer file holds only the DER-encoded certificate.
        File.WriteAllBytes(file, signer.Export(X509ContentType.Cert));
        try
        {
            Assert.True(Service.VerifySignature(10, file));
            Assert.False(Service.VerifySignature(30, file));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void TryValidateCertificateChain_NeedsNOrNMinusOneElementsWithTheExpectedSubjectPrefixes()
    {
        using var chain = ThreeCertificateChain();
        string[] names = { "CN=Intel Corporation", "CN=Sectigo Public Code Signing CA", "CN=Sectigo Public Code Signing Root", "CN=AAA Certificate Services" };

        // With a three-element chain, 4 names (N-1 elements) and 3 names (N) pass, and 2 names
        // (N+1 elements) fail. Each element's subject is tested against the name at the same
        // position, so the leaf "CN=Intel Corporation, O=Test" matches its prefix.
        Assert.True(Service.TryValidateCertificateChain(chain, names));
        Assert.True(Service.TryValidateCertificateChain(chain, names.Take(3).ToArray()));
        Assert.False(Service.TryValidateCertificateChain(chain, names.Take(2).ToArray()));
        // The name at position 1 does not prefix the CA's subject, so the whole chain is refused.
        Assert.False(Service.TryValidateCertificateChain(chain, new[] { "CN=Intel Corporation", "CN=Other CA", "CN=Sectigo Public Code Signing Root" }));
        // The prefix test is case-sensitive.
        Assert.False(Service.TryValidateCertificateChain(chain, new[] { "CN=INTEL Corporation", names[1], names[2] }));
    }

    [Fact]
    public void TryVerifyFirstSubjectName_TestsOnlyTheLeafWithACaseInsensitivePrefix()
    {
        using var chain = ThreeCertificateChain();

        // Only element 0 is compared, ignoring case, so a lower-case name still matches the leaf.
        Assert.True(Service.TryVerifyFirstSubjectName(chain, "cn=intel corporation"));
        // The CA is in the chain but is not the leaf, so its name is refused.
        Assert.False(Service.TryVerifyFirstSubjectName(chain, "CN=Sectigo Public Code Signing CA"));
        // An empty name is refused, though every subject starts with "".
        Assert.False(Service.TryVerifyFirstSubjectName(chain, ""));
        // An unbuilt chain has no elements, which gives false instead of an exception.
        Assert.False(Service.TryVerifyFirstSubjectName(new X509Chain(), "CN=Intel Corporation"));
    }

    // The listed thumbprints are those of the maker's own signing certificates, fixed in the code; no
    // certificate with one of them is in the tree or on this machine, and none can be made, so only
    // the refusal can be shown.
    [Fact]
    public void TryVerifyKnownThumbprints_RefusesAChainWithoutAListedThumbprint()
    {
        using var chain = ThreeCertificateChain();

        // The leaf is passed as the certificate to check, and nothing in this chain carries a
        // listed thumbprint.
        Assert.False(Service.TryVerifyKnownThumbprints(chain, chain.ChainElements[0].Certificate));
    }

    [Fact]
    public void TryOfflineValidationWithGracePeriod_AllowsTwoYearsBelowProductionAndOneYearAtIt()
    {
        DateTimeOffset now = DateTimeOffset.UtcNow;
        using var expiredHalfYear = SelfSigned("CN=Intel Corporation, OU=Half a year", now.AddYears(-3), now.AddMonths(-6));
        using var expiredOneAndAHalfYears = SelfSigned("CN=Intel Corporation, OU=Eighteen months", now.AddYears(-4), now.AddMonths(-18));
        using var expiredThreeYears = SelfSigned("CN=Intel Corporation, OU=Three years", now.AddYears(-6), now.AddYears(-3));
        using var otherSubject = SelfSigned("CN=Other Corporation", now.AddYears(-3), now.AddMonths(-6));

        // The rebuilt chain must be trusted: the test roots are trusted for the current user meanwhile.
        using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadWrite);
        var roots = new[] { expiredHalfYear, expiredOneAndAHalfYears, expiredThreeYears, otherSubject };
        foreach (var root in roots) store.Add(root);
        try
        {
            bool Grace(X509Certificate2 certificate, int supportLevel)
            {
                using var chain = ChainOf(certificate);
                return Service.TryOfflineValidationWithGracePeriod(chain, certificate, supportLevel);
            }

            // Expired six months ago: inside the one-year grace at level 30.
            Assert.True(Grace(expiredHalfYear, 30));
            // Expired eighteen months ago: inside the two-year grace at level 10, but outside the
            // one-year grace at 30.
            Assert.True(Grace(expiredOneAndAHalfYears, 10));
            Assert.False(Grace(expiredOneAndAHalfYears, 30));
            // Expired three years ago: outside even the two-year grace.
            Assert.False(Grace(expiredThreeYears, 10));
            // This certificate expired only six months ago, yet it is refused because its subject
            // is not an Intel Corporation one.
            Assert.False(Grace(otherSubject, 10));
        }
        finally
        {
            // Removal sits in finally, so the test roots leave the user's trusted store even when
            // an assertion fails.
            foreach (var root in roots) store.Remove(root);
        }
    }

    [Fact]
    public void AreSignedWithSameCertificate_ComparesTheSignersOfBothFiles()
    {
        string folder = Directory.CreateTempSubdirectory("signatures").FullName;
        try
        {
            string unsigned1 = Path.Combine(folder, "a.bin"), unsigned2 = Path.Combine(folder, "b.bin");
            File.WriteAllText(unsigned1, "a");
            File.WriteAllText(unsigned2, "b");
            using var signerA = SelfSigned("CN=Signer A", DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
            using var signerB = SelfSigned("CN=Signer B", DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
            string signedA = Path.Combine(folder, "a.cer"), signedA2 = Path.Combine(folder, "a2.cer"), signedB = Path.Combine(folder, "b.cer");
            File.WriteAllBytes(signedA, signerA.Export(X509ContentType.Cert));
            File.WriteAllBytes(signedA2, signerA.Export(X509ContentType.Cert));
            File.WriteAllBytes(signedB, signerB.Export(X509ContentType.Cert));

            // Asserts the expected result and returns the validator's messages joined with " | ",
            // for the Contains checks below.
            string Reason(string main, string dependency, bool expected)
            {
                var messages = new ConcurrentQueue<string>();
                Assert.Equal(expected, DigitalSignatureValidator.AreSignedWithSameCertificate(main, dependency, messages));
                return string.Join(" | ", messages);
            }

            // Two unsigned files count as a match.
            Reason(unsigned1, unsigned2, true);
            // a.cer and a2.cer hold the same certificate bytes, so they compare as signed by the
            // same certificate.
            Reason(signedA, signedA2, true);
            // Any mismatch is refused with a reason, here an unsigned main file beside a signed
            // dependency.
            Assert.Contains("Main executable is unsigned but dependency is signed", Reason(unsigned1, signedA, false));
            // Files with different certificates are refused with this message.
            Assert.Contains("Certificate mismatch between invalidly signed files", Reason(signedA, signedB, false));
            // A dependency path that does not exist is refused with a message instead of an
            // exception, and so is a directory.
            Assert.Contains("does not exist", Reason(unsigned1, Path.Combine(folder, "missing.bin"), false));
            Assert.Contains("Path is a directory", Reason(unsigned1, folder, false));
        }
        finally
        {
            // The recursive delete also removes the files written inside the folder.
            Directory.Delete(folder, true);
        }
    }
}
