namespace DraraRia.Link;

/// <summary>Certificate fingerprints as the pairing and agent codes carry them.</summary>
public static class LinkTls
{
    /// <summary>
    /// The fingerprint text in the form TrustStore records: lower-case hex with the colons and white space
    /// of a pasted openssl fingerprint dropped. A SHA-256 fingerprint comes back as 64 characters.
    /// </summary>
    public static string Normalize(string fingerprint) =>
        string.Concat(fingerprint.Where(c => c != ':' && !char.IsWhiteSpace(c))).ToLowerInvariant();
}
