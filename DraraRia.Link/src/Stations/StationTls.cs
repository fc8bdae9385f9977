using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace DraraRia.Link.Stations;

/// <summary>
/// Certificate pinning for the station channel: trust what the operator stored, not only the name on a
/// certificate from any issuer.
/// </summary>
public static class StationTls
{
    /// <summary>What goes in an enrolled station's profile: the Base64 SHA-256 of the certificate's public key.</summary>
    public static string Pin(X509Certificate2 certificate) =>
        Convert.ToBase64String(SHA256.HashData(certificate.PublicKey.ExportSubjectPublicKeyInfo()));

    /// <summary>
    /// Whether a certificate is acceptable. With no pin stored, chain validation alone applies.
    /// Null is safe to hand in: a remote certificate is null wherever TLS never ran (plain HTTP).
    /// </summary>
    public static bool Accept(X509Certificate? certificate, SslPolicyErrors errors, string? pin)
    {
        // A certificate that already passes chain and name validation is accepted when no pin is
        // stored, as is the case where TLS never ran and no certificate exists.
        if (errors == SslPolicyErrors.None && (string.IsNullOrEmpty(pin) || certificate is null)) return true;
        // With errors and no stored pin there is nothing else to trust, so the connection is
        // refused.
        if (string.IsNullOrEmpty(pin)) return false;
        if (certificate is null) return false;
        // The certificate is reloaded from its raw bytes so that Pin gets an X509Certificate2 it
        // owns and disposes.
        using var raw = X509CertificateLoader.LoadCertificate(certificate.GetRawCertData());
        // The comparison runs over the Base64 text of both pins, so a pin stored in any other
        // encoding never matches.
        return CryptographicOperations.FixedTimeEquals(Encoding.ASCII.GetBytes(Pin(raw)), Encoding.ASCII.GetBytes(pin));
    }
}
