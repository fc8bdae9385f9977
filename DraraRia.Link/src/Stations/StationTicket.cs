using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DraraRia.Link.Stations;

/// <summary>Pairing started by the support connector.</summary>
/// <param name="PairingId">Opaque server handle polled by the connector.</param>
/// <param name="Code">The code shown to both sides.</param>
/// <param name="Expires">When this <see cref="Code"/> stops being accepted.</param>
/// <param name="Seconds">One poll cadence, known to the connector at pairing time.</param>
/// <param name="ServerKey">The server's signing key.</param>
/// <param name="Fingerprint">Its hash: what an operator compares out of band.</param>
public sealed record StationPairResponse( string PairingId, string Code, string Expires, int Seconds, string ServerKey, string Fingerprint );

/// <summary>What the connector polls with.</summary>
public sealed record StationPairStatusRequest( string PairingId );

/// <summary>What pairing has produced so far.</summary>
/// <param name="State"><see cref="Waiting"/>, <see cref="Claimed"/> or <see cref="Expired"/>.</param>
/// <param name="Enrollment">The finished identity, once the pairing has been claimed.</param>
public sealed record StationPairStatus( string State, StationEnrollResponse? Enrollment = null )
{
    /// <summary>No one has entered the code yet.</summary>
    public const string Waiting = "waiting";

    /// <summary>A client entered the code.</summary>
    public const string Claimed = "claimed";

    /// <summary>The code ran out before a client claimed it.</summary>
    public const string Expired = "expired";
}

/// <summary>
/// What an enrolled machine may do, signed by the operator's key and verified here against the key on file.
/// Compact on purpose: short property names keep the serialized ticket small.
/// </summary>
public sealed class StationTicketPayload
{
    /// <summary>Ticket role of a station connector.</summary>
    public const string RoleStation = "s";
    /// <summary>A technician session.</summary>
    public const string RoleTechnician = "t";
    /// <summary>A remote desktop session.</summary>
    public const string KindDesktop = "desktop";

    /// <summary>A support chat session.</summary>
    public const string KindChat = "chat";

    /// <summary>Expiry, unix seconds.</summary>
    [JsonPropertyName("exp")] public long Expires { get; set; }

    /// <summary>Name shown for the holder of the ticket.</summary>
    [JsonPropertyName("un")] public string? DisplayName { get; set; }

    /// <summary>What the holder is allowed to do.</summary>
    [JsonPropertyName("p")] public StationPermissions Permissions { get; set; }

    /// <summary>Largest file, in megabytes, that may be transferred.</summary>
    [JsonPropertyName("fm")] public int MaxFileMb { get; set; }

    /// <summary>Company the ticket belongs to.</summary>
    [JsonPropertyName("c")] public string? Company { get; set; }

    /// <summary>Whether a direct connection is requested; absent when unspecified.</summary>
    [JsonPropertyName("dx")] public bool? Direct { get; set; }

    /// <summary>Format revision. A verifier rejects a version it does not know rather than guessing.</summary>
    [JsonPropertyName("v")] public int Version { get; set; } = 1;

    /// <summary>Which signing key produced this. Lets the key be rotated without stranding old tickets.</summary>
    [JsonPropertyName("kid")] public string KeyId { get; set; } = "";

    /// <summary>The session this grants.</summary>
    [JsonPropertyName("sid")] public string SessionId { get; set; } = "";

    /// <summary>The station this grants access to.</summary>
    [JsonPropertyName("st")] public string StationId { get; set; } = "";

    /// <summary>What kind of identity this is: a station connector or a technician client.</summary>
    [JsonPropertyName("r")] public string Role { get; set; } = "";

    /// <summary>Uniquifies the signed bytes.</summary>
    [JsonPropertyName("n")] public string Nonce { get; set; } = "";

    /// <summary>Key identifying the technician.</summary>
    [JsonPropertyName("tk")] public string TechnicianKey { get; set; } = "";

    /// <summary>Login of the holder.</summary>
    [JsonPropertyName("u")] public string Login { get; set; } = "";

    /// <summary>What kind of session it is: <see cref="KindDesktop"/> or <see cref="KindChat"/>.</summary>
    [JsonPropertyName("k")] public string Kind { get; set; } = KindDesktop;
}

/// <summary>Signs and verifies station tickets with the operator's key (ECDSA on the SHA-256 of the bytes).</summary>
public static class StationTicket
{
    /// <summary>
    /// Null fields such as Direct are left out, which keeps the signed body shorter.
    /// </summary>
    static readonly JsonSerializerOptions Json = new() { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };

    /// <summary>Produce <c>base64url(payload).base64url(signature)</c>.</summary>
    public static string Sign(ECDsa key, StationTicketPayload payload)
    {
        // KeyId is overwritten from the signing key before serializing, so whatever the caller set
        // is ignored and the signed bytes always name the key that signed them.
        payload.KeyId = StationRules.KeyId(key.ExportSubjectPublicKeyInfo());
        var body = StationRules.B64Url(JsonSerializer.SerializeToUtf8Bytes(payload, Json));
        // IEEE P1363 (r||s, fixed width): the same serialization WebCrypto uses, so the server verifies
        // with no DER conversion on either side.
        var sig = key.SignData(Encoding.ASCII.GetBytes(body), HashAlgorithmName.SHA256, DSASignatureFormat.IeeeP1363FixedFieldConcatenation);
        // The body keeps its base64url form so the verifier can hash those exact characters.
        return body + "." + StationRules.B64Url(sig);
    }

    /// <summary>
    /// Check a ticket against a set of accepted public keys. Null unless the signature is valid, the
    /// version is known, and the payload is unexpired; so a caller never has to decide what to do with
    /// each of those separately.
    /// </summary>
    public static StationTicketPayload? Verify(string ticket, IReadOnlyCollection<byte[]> keys, DateTimeOffset now,
        TimeSpan? maxLifetime = null)
    {
        // Length is capped before decoding, so an oversized input costs no base64 or JSON work.
        if (string.IsNullOrEmpty(ticket) || ticket.Length > 4096) return null;
        var dot = ticket.IndexOf('.');
        // The dot must have text on both sides; a leading or trailing dot leaves nothing to
        // decode.
        if (dot <= 0 || dot == ticket.Length - 1) return null;
        StationTicketPayload? payload;
        byte[] sig;
        try
        {
            // Fields missing from the JSON keep their defaults, for example an empty SessionId,
            // which the length checks below then reject.
            payload = JsonSerializer.Deserialize<StationTicketPayload>(StationRules.FromB64Url(ticket[..dot]), Json);
            sig = StationRules.FromB64Url(ticket[(dot + 1)..]);
        }
        catch (FormatException) { return null; }
        catch (JsonException) { return null; }
        // Every check here runs before any signature work, so a malformed or out-of-range payload
        // never reaches the key loop; session ids must be 16 to 64 characters, station ids 1 to
        // 64, and nonces at least 16.
        if (payload is null || payload.Version != 1
            // A role the verifier does not know is a ticket minted by something else: refuse it rather than
            // treat it as whichever side it happens not to be.
            || payload.Role is not (StationTicketPayload.RoleStation or StationTicketPayload.RoleTechnician)
            || payload.SessionId is null || payload.SessionId.Length < 16 || payload.SessionId.Length > 64
            || payload.StationId is null || payload.StationId.Length is 0 or > 64
            || payload.Nonce is null || payload.Nonce.Length < 16) return null;
        // Refuse one whose lifetime is too long as well as one that has expired.
        if (payload.Expires < now.ToUnixTimeSeconds()
            || payload.Expires > now.ToUnixTimeSeconds() + (long)(maxLifetime ?? TimeSpan.FromMinutes(2)).TotalSeconds) return null;

        // The signature covers the base64url text before the dot, taken as ASCII bytes, not the
        // decoded JSON, so the verifier needs no canonical re-serialization.
        var unsigned = Encoding.ASCII.GetBytes(ticket[..dot]);
        foreach (var raw in keys)
        {
            // A key whose id differs from the ticket's kid is skipped without an import or a
            // verify, so a long key list costs only hashing.
            if (StationRules.KeyId(raw) != payload.KeyId) continue; // only try the key it names
            try
            {
                using var verifier = ECDsa.Create();
                verifier.ImportSubjectPublicKeyInfo(raw, out _);
                if (verifier.VerifyData(unsigned, sig, HashAlgorithmName.SHA256, DSASignatureFormat.IeeeP1363FixedFieldConcatenation))
                    return payload;
            }
            catch (CryptographicException) { }
        }
        // Reached when no key matches the kid or every matching key rejects the signature.
        return null;
    }
}

/// <summary>
/// The text after <c>rcmst://</c> once decoded.
/// <para>
/// Carrying the fingerprint means pasting the link tells a connector which operator this server
/// belongs to, so it cannot be fooled into enrolling against a look-alike that echoed the right
/// address while serving its own key: that is what the token alone would not catch.
/// </para>
/// </summary>
public sealed record StationInstallCode(
    [property: JsonPropertyName("u")] string ApiUrl,
    [property: JsonPropertyName("k")] string KeyFingerprint,
    [property: JsonPropertyName("t")] string Token,
    // Optional: a code without a pin keeps working. Absent means there is no pin to enforce, never "reject".
    [property: JsonPropertyName("p")] string? TlsPin = null)
{
    /// <summary>Scheme on the pasted link.</summary>
    public const string Scheme = "rcmst://";

    /// <summary>
    /// This is the inverse of Parse: base64url of the JSON, with null TlsPin omitted so a code
    /// without a pin stays shorter.
    /// </summary>
    public override string ToString() => Scheme + StationRules.B64Url(JsonSerializer.SerializeToUtf8Bytes(this,
        new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull }));

    public static StationInstallCode Parse(string text)
    {
        // A null input becomes empty and then fails the scheme check with the scheme message.
        var trimmed = (text ?? "").Trim();
        if (!trimmed.StartsWith(Scheme, StringComparison.OrdinalIgnoreCase))
            throw new FormatException(L.T("stations.code.scheme"));
        StationInstallCode? code;
        // Trailing or leading slashes, which some pasting adds after the scheme, are trimmed
        // before decoding.
        try { code = JsonSerializer.Deserialize<StationInstallCode>(StationRules.FromB64Url(trimmed[Scheme.Length..].Trim('/'))); }
        catch (Exception ex) when (ex is FormatException or JsonException) { throw new FormatException(L.T("stations.code.damaged")); }
        // A fingerprint must be exactly 64 characters; a missing token, a relative URL or a scheme
        // other than http or https all give the same incomplete message.
        if (code is null || string.IsNullOrWhiteSpace(code.Token) || code.KeyFingerprint?.Length != 64
            || !Uri.TryCreate(code.ApiUrl, UriKind.Absolute, out var uri)
            || uri.Scheme is not ("https" or "http"))
            throw new FormatException(L.T("stations.code.incomplete"));
        // TlsPin is not checked here, because an absent pin is allowed.
        return code;
    }
}
