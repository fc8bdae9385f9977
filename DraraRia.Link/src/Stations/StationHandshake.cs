using System.Buffers.Binary;
using System.Security.Cryptography;
using System.Text;

namespace DraraRia.Link.Stations;

// Station pairing over the relay: ephemeral P-256 ECDH keys, a station hello
// signed with the station's identity key, and a short authentication string
// (SAS) that both sides compare.
public sealed class StationHandshake : IDisposable
{
    // Station -> technician first message carries:
    //   version (1 byte) || uncompressed P-256 key (65 bytes) || ECDSA signature (64 bytes)
    const int Version = 1;
    public const int PublicKeySize = 65;
    const int SignatureSize = 64;

    readonly ECDiffieHellman _ecdh = ECDiffieHellman.Create(ECCurve.NamedCurves.nistP256);

    public StationHandshake(string sessionId = "")
    {
        SessionId = sessionId;
        var parameters = _ecdh.ExportParameters(false);
        var q = new byte[1 + parameters.Q.X!.Length + parameters.Q.Y!.Length];
        q[0] = 0x04;
        parameters.Q.X!.CopyTo(q, 1);
        parameters.Q.Y!.CopyTo(q, 1 + parameters.Q.X.Length);
        PublicKey = q;
    }

    public string SessionId { get; set; }

    // Our uncompressed ephemeral P-256 public key, 0x04 || X || Y (65 bytes).
    public byte[] PublicKey { get; }

    // The signed hello is over protocol, session ID and BOTH ephemeral keys.
    static byte[] HelloData(string sessionId, byte[] technicianKey, byte[] stationKey)
    {
        var data = new List<byte>();
        data.AddRange(Encoding.UTF8.GetBytes($"RCM-STATION-HELLO|v{Version}|{sessionId}|"));
        data.AddRange(technicianKey); data.Add((byte)'|'); data.AddRange(stationKey);
        return data.ToArray();
    }

    // Build the station's first message: an ephemeral key signed with the
    // station's persistent identity.
    public byte[] StationHello(ECDsa identity, byte[] technicianKey)
    {
        var signature = identity.SignData(
            HelloData(SessionId, technicianKey, PublicKey),
            HashAlgorithmName.SHA256, DSASignatureFormat.IeeeP1363FixedFieldConcatenation);
        return [.. new[] { (byte)Version }, .. PublicKey, .. signature];
    }

    // Check the station's signed hello against the identity key the relay
    // vouched for. A forged or altered first message is a CryptographicException.
    public byte[] VerifyStationHello(ReadOnlySpan<byte> hello, byte[] stationIdentitySpki)
    {
        // Exactly 130 bytes (1 + 65 + 64) with a leading version byte of 1; any other length or
        // version is rejected before parsing.
        if (hello.Length != 1 + PublicKeySize + SignatureSize || hello[0] != Version)
            throw new CryptographicException(L.T("stations.protocol.badHello"));
        var stationKey = hello[1..(1 + PublicKeySize)].ToArray();
        using var identity = ECDsa.Create();
        identity.ImportSubjectPublicKeyInfo(stationIdentitySpki, out _);
        // The signed data uses our own key as the technician key, so a hello signed for a
        // different technician or session fails here.
        if (!identity.VerifyData(HelloData(SessionId, PublicKey, stationKey),
            hello[(1 + PublicKeySize)..].ToArray(),
            HashAlgorithmName.SHA256, DSASignatureFormat.IeeeP1363FixedFieldConcatenation))
            throw new CryptographicException(L.T("stations.protocol.badHelloSignature"));
        return stationKey;
    }

    // Derive the session keys and the SAS from the other side's public key.
    public StationCipher CreateCipher(byte[] otherPublicKey, bool isStation)
    {
        // Only uncompressed points (0x04 prefix, 65 bytes) are accepted; ECDiffieHellman.Create
        // rejects a point not on the curve.
        if (otherPublicKey.Length != PublicKeySize || otherPublicKey[0] != 0x04)
            throw new CryptographicException(L.T("stations.protocol.badHello"));
        using var other = ECDiffieHellman.Create(new ECParameters
        {
            Curve = ECCurve.NamedCurves.nistP256,
            Q = new ECPoint { X = otherPublicKey[1..33], Y = otherPublicKey[33..] }
        });
        var secret = _ecdh.DeriveRawSecretAgreement(other.PublicKey);
        try
        {
            // Keys are ordered by role rather than by who calls, so both sides derive identical
            // salt, direction keys and SAS.
            var (technician, station) = isStation
                ? (otherPublicKey, PublicKey) : (PublicKey, otherPublicKey);
            byte[] keys(string direction) =>
                HKDF.DeriveKey(HashAlgorithmName.SHA256, secret, 32,
                    salt: SHA256.HashData([.. technician, .. station]),
                    info: Encoding.UTF8.GetBytes($"RCM-STATION|{direction}|{SessionId}"));
            // Separate keys per direction mean each side's sequence numbers never share a nonce
            // under one key.
            var tToS = keys("t2s"); var sToT = keys("s2t");

            // SAS = SHA256(ASCII "RCM-STATION-SAS" || technicianKey || stationKey)[0..3] mod 10^6,
            // rendered as "123 456". The ephemeral keys are bound into the
            // session key as well as signed in the first message.
            CryptographicOperations.ZeroMemory(secret);
            // secret has already been zeroed here; the SAS depends only on the two public keys.
            var sasInput = Encoding.ASCII.GetBytes("RCM-STATION-SAS")
                .Concat([.. technician]).Concat([.. station]).ToArray();
            // The first 4 hash bytes as big-endian mod 10^6, e.g. 0x0001E240 = 123456 gives "123
            // 456".
            var number = BinaryPrimitives.ReadUInt32BigEndian(SHA256.HashData(sasInput)) % 1000000;
            // The station sends with s2t and receives with t2s; the technician does the reverse.
            return new StationCipher(isStation ? sToT : tToS, isStation ? tToS : sToT,
                $"{number / 1000:000} {number % 1000:000}");
        }
        finally
        {
            CryptographicOperations.ZeroMemory(secret);
        }
    }

    public void Dispose() => _ecdh.Dispose();
}

// AES-256-GCM session cipher. The 10-byte clear header is bound as AAD to keep
// its type and sequence tamper-evident against the relay.
public sealed class StationCipher : IDisposable
{
    const int TagSize = 16;
    readonly AesGcm _send, _receive;
    ulong _sendSeq, _receiveSeq;
    readonly object _sendSync = new(), _receiveSync = new();

    internal StationCipher(byte[] sendKey, byte[] receiveKey, string sas)
    {
        _send = new AesGcm(sendKey, TagSize);
        _receive = new AesGcm(receiveKey, TagSize);
        Sas = sas;
        // The caller's key arrays are wiped after the AesGcm instances are built, so they cannot
        // be reused.
        CryptographicOperations.ZeroMemory(sendKey);
        CryptographicOperations.ZeroMemory(receiveKey);
    }

    public string Sas { get; }

    static byte[] Nonce(ulong seq)
    {
        var n = new byte[12];
        // The nonce is 4 zero bytes then the 8-byte big-endian sequence number, so it is unique
        // per key while the counter never repeats.
        BinaryPrimitives.WriteUInt64BigEndian(n.AsSpan(4), seq);
        return n;
    }

    public byte[] Seal(StationMessageType type, ReadOnlySpan<byte> plain)
    {
        lock (_sendSync)
        {
            // Sequence numbers start at 1; pre-incrementing under the lock gives each sealed
            // message a distinct nonce.
            var header = new StationHeader(type, 0, ++_sendSeq);
            // Layout: 10-byte header, ciphertext the same length as the plaintext, then a 16-byte
            // tag.
            var result = new byte[StationHeader.Size + plain.Length + TagSize];
            header.Write(result);
            _send.Encrypt(Nonce(header.Seq), plain,
                result.AsSpan(StationHeader.Size, plain.Length),
                result.AsSpan(StationHeader.Size + plain.Length), result.AsSpan(0, StationHeader.Size));
            return result;
        }
    }

    public byte[] Open(ReadOnlySpan<byte> message, out StationHeader header)
    {
        header = StationHeader.Read(message);
        lock (_receiveSync)
        {
            // Rejecting seq <= last accepted blocks replays and reordering; gaps in the sequence
            // are allowed.
            if (header.Flags.HasFlag(StationFlags.Plain) || header.Seq <= _receiveSeq
                || message.Length < StationHeader.Size + TagSize)
                throw new CryptographicException(L.T("stations.protocol.badMessage"));
            var cipher = message[StationHeader.Size..]; var plain = new byte[cipher.Length - TagSize];
            // A failed tag check throws before _receiveSeq advances, so a forged message cannot
            // push the counter forward.
            _receive.Decrypt(Nonce(header.Seq), cipher[..^TagSize], cipher[^TagSize..], plain, message[..StationHeader.Size]);
            _receiveSeq = header.Seq;
            return plain;
        }
    }

    public void Dispose()
    {
        _send.Dispose();
        _receive.Dispose();
    }
}
