/*
 * Probes an IKE responder over UDP to learn which cipher-hash-group combinations it accepts,
 * building IKEv1 (main or aggressive) or IKEv2 initial requests byte by byte and parsing the
 * replies. RunAsync drives ProbeV1Async or ProbeV2Async over Groups on port 500 within a time
 * budget, may retry the other IKEv1 mode and port 4500, and fills an IkeProbeReport. Each round
 * sends one packet through ExchangeAsync under a fresh random cookie or SPI that a reply must
 * echo. The chosen offer is removed and the rest resent to find more accepted combinations, whose
 * Offer.Name strings BuildProposals orders.
 */
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace DraraRia.Link;

public static class IkeProbe
{
    /// <summary>
    /// Value written as the authentication attribute of every IKEv1 transform; IkeProbeOptions
    /// defaults to AuthXauthPsk.
    /// </summary>
    public const int AuthPsk = 1;
    public const int AuthXauthPsk = 65001;

    /// <summary>
    /// Cross product of Ciphers and Hashes for one group, cipher-major: 3 × 4 = 12 offers, starting
    /// with aes256 paired with each hash.
    /// </summary>
    public static List<Offer> OffersFor(Group group) =>
        Ciphers.SelectMany(c => Hashes.Select(h => new Offer(c, h, group))).ToList();

    // --- IKEv1 / XAUTH (sonda XAuth) ---------------------------------------

    public static byte[] BuildV1(byte[] cookie, bool aggressive, IReadOnlyList<Offer> offers, int auth,
        string? identity = null)
    {
        // Requires an 8-byte cookie and between 1 and 64 offers.
        if (cookie.Length != 8 || offers.Count is 0 or > 64)
            throw new ArgumentException("Nieprawidłowy pakiet sondy.");
        // The SA payload goes first. Aggressive mode adds key exchange, nonce and identity
        // payloads, and every request ends with the offered vendor IDs.
        var payloads = new List<(byte Type, byte[] Data)> { (1, SaV1(offers, auth)) };
        if (aggressive)
        {
            // Random bytes sized by the first offer's group; OffersFor gives all offers one group,
            // so the size fits each offer. No key is ever derived from these bytes.
            payloads.Add((4, RandomNumberGenerator.GetBytes(offers[0].Group.KeBytes)));
            payloads.Add((10, RandomNumberGenerator.GetBytes(20))); // nonce
            var (idType, idData) = Identity(identity);
            // Identity type byte, three zero bytes, then the identity data.
            payloads.Add((5, new byte[] { idType, 0, 0, 0 }.Concat(idData).ToArray()));
        }
        payloads.AddRange(OfferedVendorIds.Select(v => ((byte)13, v)));
        // Version byte 0x10, with exchange 4 for aggressive or 2 for main, and flags 0; Assemble
        // leaves the responder half of the header zero.
        return Assemble(cookie, 0x10, aggressive ? (byte)4 : (byte)2, 0, payloads);
    }

    /// <summary>
    /// Maps text to an ID type and bytes. An IPv4 literal gives type 1 with four bytes. "@#" gives
    /// type 11 with the rest hex-decoded, or its UTF-8 bytes when it is not valid hex. A leading
    /// "@" gives type 2 with the rest, and other text containing "@" gives type 3 with the whole
    /// string. Anything else gives type 2, with empty or null input replaced by a fixed default
    /// name. Example: "user@host" → (3, bytes of "user@host").
    /// </summary>
    public static (byte Type, byte[] Data) Identity(string? identity)
    {
        var id = identity?.Trim() ?? "";
        // IPv6 literals fall through to the text rules.
        if (IPAddress.TryParse(id, out var ip) && ip.AddressFamily == AddressFamily.InterNetwork)
            return (1, ip.GetAddressBytes());
        if (id.StartsWith("@#", StringComparison.Ordinal))
        {
            try { return (11, Convert.FromHexString(id[2..])); }
            catch (FormatException) { return (11, System.Text.Encoding.UTF8.GetBytes(id[2..])); }
        }
        if (id.StartsWith('@')) return (2, System.Text.Encoding.UTF8.GetBytes(id[1..]));
        if (id.Contains('@')) return (3, System.Text.Encoding.UTF8.GetBytes(id));
        return (2, System.Text.Encoding.UTF8.GetBytes(id.Length == 0 ? "rcm-probe" : id));
    }

    /// <summary>
    /// The list named proposals collects one transform per offer: an 8-byte header (next 3 unless
    /// last, transform number i + 1, id 1) followed by TV attributes. All transforms sit in a
    /// single proposal numbered 1 whose header carries offers.Count as its transform count. Two
    /// 4-byte fields, each 1, precede that proposal; ParseSaV1 reads the same layout back.
    /// </summary>
    private static byte[] SaV1(IReadOnlyList<Offer> offers, int auth)
    {
        var proposals = new List<byte>();
        for (var i = 0; i < offers.Count; i++)
        {
            var o = offers[i];
            var transform = new List<byte>();
            transform.AddRange(Tv(1, o.Cipher.V1Id));
            // Ciphers with KeyLength 0 send no key-length attribute.
            if (o.Cipher.KeyLength > 0) transform.AddRange(Tv(14, o.Cipher.KeyLength));
            transform.AddRange(Tv(2, o.Hash.V1Id));
            transform.AddRange(Tv(3, auth));
            transform.AddRange(Tv(4, o.Group.Id));
            transform.AddRange(Tv(11, 1));       // life type: seconds
            // Lifetime of 28800 seconds, eight hours.
            transform.AddRange(Tv(12, 28800));
            var length = 8 + transform.Count;
            proposals.AddRange(new byte[] { (byte)(i < offers.Count - 1 ? 3 : 0), 0, (byte)(length >> 8), (byte)length, (byte)(i + 1), 1, 0, 0 });
            proposals.AddRange(transform);
        }
        var saLength = 8 + proposals.Count;
        var sa = new List<byte> { 0, 0, (byte)(saLength >> 8), (byte)saLength, 1, 1, 0, (byte)offers.Count };
        sa.AddRange(proposals);
        return new byte[] { 0, 0, 0, 1, 0, 0, 0, 1 }.Concat(sa).ToArray();
    }

    public static V1Reply? ParseV1(ReadOnlySpan<byte> data, ReadOnlySpan<byte> cookie)
    {
        // Rejects replies shorter than the 28-byte header, replies not echoing our cookie in the
        // first eight bytes, and replies whose major version (high nibble of byte 17) is not 1.
        if (data.Length < 28 || !data[..8].SequenceEqual(cookie) || data[17] >> 4 != 1) return null;
        var exchange = data[18];
        // With flag bit 0 set the body is encrypted and cannot be read, so only the exchange type
        // is kept.
        if ((data[19] & 1) != 0) return new V1Reply(exchange, null, null, new(), true);
        // The header's length field is clamped to what was received.
        int total = Math.Min((int)BinaryPrimitives.ReadUInt32BigEndian(data[24..]), data.Length);
        int next = data[16], offset = 28;
        Offer? chosen = null;
        int? notify = null;
        var vendors = new List<byte[]>();
        // Byte 16 of the header names the first payload, and each payload's first byte names the
        // next. The walk stops at type 0, at a truncated header, or at a length below 4 or past
        // the end.
        while (next != 0 && offset + 4 <= total)
        {
            int type = next;
            next = data[offset];
            ushort length = BinaryPrimitives.ReadUInt16BigEndian(data[(offset + 2)..]);
            if (length < 4 || offset + length > total) break;
            var body = data.Slice(offset + 4, length - 4);
            switch (type)
            {
                // Only the first SA and the first notify count, and the notify code is read from
                // body bytes 6–7. Vendor ID bodies are copied because a span cannot be stored in a
                // list.
                case 1: chosen ??= ParseSaV1(body); break;
                case 11: if (body.Length >= 8) notify ??= BinaryPrimitives.ReadUInt16BigEndian(body[6..]); break;
                case 13: vendors.Add(body.ToArray()); break;
            }
            offset += length;
        }
        return new V1Reply(exchange, chosen, notify, vendors, false);
    }

    /// <summary>
    /// Reads back the layout SaV1 writes, but only the first transform of the proposal, which it
    /// takes as the responder's choice.
    /// </summary>
    private static Offer? ParseSaV1(ReadOnlySpan<byte> sa)
    {
        // Needs the two 4-byte fields and an 8-byte proposal header.
        if (sa.Length < 16) return null;
        var transform = sa[8..];
        // Proposal length, clamped to the bytes present.
        int total = Math.Min((int)BinaryPrimitives.ReadUInt16BigEndian(transform[2..]), transform.Length);
        // Byte 6 of the proposal header is the SPI size, skipped along with the header.
        int offset = 8 + transform[6];
        if (offset + 8 > total) return null;
        ushort length = BinaryPrimitives.ReadUInt16BigEndian(transform[(offset + 2)..]);
        if (length < 8 || offset + length > total) return null;
        var attributes = Attributes(transform[(offset + 8)..(offset + length)]);
        // Missing attributes read as 0.
        int enc = attributes.GetValueOrDefault(1), keyLength = attributes.GetValueOrDefault(14),
            hash = attributes.GetValueOrDefault(2), group = attributes.GetValueOrDefault(4);
        // Known ciphers match by id and key length, and 3des, with KeyLength 0, matches any key
        // length. Others get a generated name: id 7 with key length 192 gives "aes192", id 7
        // without one gives "aes128", id 1 gives "des", and anything else gives "enc" plus the id.
        var cipher = Ciphers.FirstOrDefault(c => c.V1Id == enc && (c.KeyLength == keyLength || c.KeyLength == 0))
            ?? new Cipher(enc == 7 ? $"aes{(keyLength == 0 ? 128 : keyLength)}" : enc == 1 ? "des" : $"enc{enc}", enc, 0, keyLength);
        // Hash id 1 is named "md5"; other unknown ids become "hash" plus the id.
        var h = Hashes.FirstOrDefault(x => x.V1Id == hash) ?? new Hash(hash == 1 ? "md5" : $"hash{hash}", hash, 0, 0);
        // Unknown groups get KeBytes 0.
        var g = Groups.FirstOrDefault(x => x.Id == group) ?? new Group($"group{group}", group, 0);
        return new Offer(cipher, h, g);
    }

    /// <summary>
    /// Parses IKE data attributes into type → value. Types with the high bit set are TV form,
    /// holding a 2-byte value in place. Otherwise the next 2 bytes are a length, and at most the
    /// first four value bytes are folded big-endian into the int while the whole length is skipped.
    /// Later duplicates overwrite earlier ones. Example: 80 0E 01 00 gives 14 → 256.
    /// </summary>
    private static Dictionary<int, int> Attributes(ReadOnlySpan<byte> data)
    {
        var result = new Dictionary<int, int>();
        int i = 0;
        // Fewer than four remaining bytes end parsing.
        while (i + 4 <= data.Length)
        {
            ushort type = BinaryPrimitives.ReadUInt16BigEndian(data[i..]);
            if ((type & 0x8000) != 0) { result[type & 0x7fff] = BinaryPrimitives.ReadUInt16BigEndian(data[(i + 2)..]); i += 4; }
            else
            {
                ushort length = BinaryPrimitives.ReadUInt16BigEndian(data[(i + 2)..]);
                int value = 0;
                for (int k = 0; k < length && k < 4 && i + 4 + k < data.Length; k++) value = value << 8 | data[i + 4 + k];
                result[type] = value;
                i += 4 + length;
            }
        }
        return result;
    }

    // --- IKEv2 --------------------------------------------------------------

    public static byte[] BuildV2(byte[] spi, IReadOnlyList<Cipher> ciphers, IReadOnlyList<Hash> hashes,
        Group group)
    {
        // Requires an 8-byte SPI and at least one cipher and one hash.
        if (spi.Length != 8 || ciphers.Count == 0 || hashes.Count == 0)
            throw new ArgumentException("Nieprawidłowy pakiet sondy.");
        // Every algorithm becomes one transform in a single proposal: each cipher as type 1, each
        // hash twice (PRF as type 2, integrity as type 3), and the one group as type 4. Example: 3
        // ciphers and 4 hashes give 3 + 4 + 4 + 1 = 12 transforms.
        var algorithms = new List<(byte Type, int Id, int KeyLength)>();
        algorithms.AddRange(ciphers.Select(c => ((byte)1, c.V2Id, c.KeyLength)));
        algorithms.AddRange(hashes.Select(h => ((byte)2, h.V2Prf, 0)));
        algorithms.AddRange(hashes.Select(h => ((byte)3, h.V2Integ, 0)));
        algorithms.Add((4, group.Id, 0));
        var transforms = new List<byte>();
        for (var i = 0; i < algorithms.Count; i++)
        {
            var (type, id, keyLength) = algorithms[i];
            // An 8-byte transform header, plus 4 bytes when a key-length TV attribute follows.
            int length = 8 + (keyLength > 0 ? 4 : 0);
            // First byte 3 when another transform follows and 0 on the last, then the length,
            // type, a reserved byte and the 16-bit id.
            transforms.AddRange(new byte[] { (byte)(i < algorithms.Count - 1 ? 3 : 0), 0, (byte)(length >> 8), (byte)length, type, 0, (byte)(id >> 8), (byte)id });
            if (keyLength > 0) transforms.AddRange(Tv(14, keyLength));
        }
        int saLength = 8 + transforms.Count;
        // Proposal header: number 1, protocol 1, no SPI, then the transform count.
        var sa = new List<byte> { 0, 0, (byte)(saLength >> 8), (byte)saLength, 1, 1, 0, (byte)algorithms.Count };
        sa.AddRange(transforms);
        var payloads = new List<(byte Type, byte[] Data)> { (33, sa.ToArray()) };
        // Key exchange payload: 2-byte group id, two zero bytes, then KeBytes random bytes.
        payloads.Add((34, new byte[] { (byte)(group.Id >> 8), (byte)group.Id, 0, 0 }.Concat(RandomNumberGenerator.GetBytes(group.KeBytes)).ToArray()));
        // 32-byte random nonce.
        payloads.Add((40, RandomNumberGenerator.GetBytes(32)));
        // Two notify bodies with zero protocol and SPI size, codes 0x4004 and 0x4005, each
        // carrying 20 random bytes; ParseV2 counts the same codes as NAT-T.
        payloads.Add((41, new byte[] { 0, 0, 0x40, 4 }.Concat(RandomNumberGenerator.GetBytes(20)).ToArray()));
        payloads.Add((41, new byte[] { 0, 0, 0x40, 5 }.Concat(RandomNumberGenerator.GetBytes(20)).ToArray()));
        // Version 0x20, exchange 34, flags 8.
        return Assemble(spi, 0x20, 34, 8, payloads);
    }

    public static V2Reply? ParseV2(ReadOnlySpan<byte> data, ReadOnlySpan<byte> spi)
    {
        // Accepts only replies that echo our SPI, have major version 2 and use exchange 34, the
        // same exchange the request uses.
        if (data.Length < 28 || !data[..8].SequenceEqual(spi) || data[17] >> 4 != 2 || data[18] != 34) return null;
        int total = Math.Min((int)BinaryPrimitives.ReadUInt32BigEndian(data[24..]), data.Length);
        int next = data[16], offset = 28;
        Offer? chosen = null;
        int? notify = null, preferredGroup = null;
        bool cookie = false, natT = false;
        // Same payload walk as ParseV1.
        while (next != 0 && offset + 4 <= total)
        {
            int type = next;
            next = data[offset];
            ushort length = BinaryPrimitives.ReadUInt16BigEndian(data[(offset + 2)..]);
            if (length < 4 || offset + length > total) break;
            var body = data.Slice(offset + 4, length - 4);
            if (type == 33) chosen ??= ParseSaV2(body);
            else if (type == 41 && body.Length >= 4)
            {
                ushort code = BinaryPrimitives.ReadUInt16BigEndian(body[2..]);
                // Notify body: protocol byte, SPI size at byte 1, code at bytes 2–3, and data
                // after the SPI.
                int dataOffset = 4 + body[1];
                // Codes from 16384 up are status notes: 16388 and 16389 set NatT, and 16390 sets
                // Cookie. Lower codes are errors, and only the first is kept.
                if (code >= 16384)
                {
                    if (code is 16388 or 16389) natT = true;
                    else if (code == 16390) cookie = true;
                }
                else
                {
                    notify ??= code;
                    // For code 17, which NotifyName calls INVALID-KE-PAYLOAD, the first two data
                    // bytes give the group the responder wants.
                    if (code == 17 && body.Length >= dataOffset + 2)
                        preferredGroup = BinaryPrimitives.ReadUInt16BigEndian(body[dataOffset..]);
                }
            }
            offset += length;
        }
        return new V2Reply(chosen, notify, preferredGroup, cookie, natT);
    }

    /// <summary>
    /// Walks every transform of the first proposal, bounded by its length field. A later transform
    /// of the same type overwrites an earlier one, and a reply without an encryption transform
    /// yields null.
    /// </summary>
    private static Offer? ParseSaV2(ReadOnlySpan<byte> sa)
    {
        if (sa.Length < 8) return null;
        int total = Math.Min((int)BinaryPrimitives.ReadUInt16BigEndian(sa[2..]), sa.Length);
        // sa[6] is the SPI size, skipped together with the 8-byte proposal header.
        int offset = 8 + sa[6], enc = 0, keyLength = 0, prf = 0, integ = 0, group = 0;
        while (offset + 8 <= total)
        {
            ushort length = BinaryPrimitives.ReadUInt16BigEndian(sa[(offset + 2)..]);
            if (length < 8 || offset + length > total) break;
            byte type = sa[offset + 4];
            ushort id = BinaryPrimitives.ReadUInt16BigEndian(sa[(offset + 6)..]);
            switch (type)
            {
                case 1: enc = id; keyLength = Attributes(sa[(offset + 8)..(offset + length)]).GetValueOrDefault(14); break;
                case 2: prf = id; break;
                case 3: integ = id; break;
                case 4: group = id; break;
            }
            offset += length;
        }
        if (enc == 0) return null;
        // 3des, with KeyLength 0, matches any key length. An unknown id 20 is named "aes" plus the
        // key length plus "gcm16"; other ids become "enc" plus the id.
        var cipher = Ciphers.FirstOrDefault(c => c.V2Id == enc && (c.KeyLength == keyLength || c.KeyLength == 0))
            ?? new Cipher(enc == 20 ? $"aes{keyLength}gcm16" : $"enc{enc}", 0, enc, keyLength);
        // Matched by integrity id when the reply has one, otherwise by PRF id. Example: prf 5 with
        // integ 12 finds sha256, and prf 5 with no integrity transform also finds sha256.
        var h = Hashes.FirstOrDefault(x => integ != 0 ? x.V2Integ == integ : x.V2Prf == prf) ?? new Hash($"prf{prf}", 0, prf, integ);
        var g = Groups.FirstOrDefault(x => x.Id == group) ?? new Group($"group{group}", group, 0);
        return new Offer(cipher, h, g);
    }

    /// <summary>
    /// Builds a 4-byte TV attribute: the type with its high bit set, then the low 16 bits of the
    /// value. Example: Tv(14, 256) gives 80 0E 01 00.
    /// </summary>
    private static byte[] Tv(int type, int value) => new byte[]
        { (byte)(0x80 | type >> 8), (byte)type, (byte)(value >> 8), (byte)value };

    /// <summary>
    /// Lays out the 28-byte header: SPI or cookie in bytes 0–7, bytes 8–15 and the message id left
    /// zero, first payload type at 16, version, exchange and flags at 17–19, and total length at
    /// 24–27. Each payload then follows behind a 4-byte generic header whose first byte names the
    /// next payload's type, 0 after the last. Example: a 32-byte nonce body takes 36 bytes.
    /// </summary>
    private static byte[] Assemble(byte[] spi, byte version, byte exchange, byte flags,
        IReadOnlyList<(byte Type, byte[] Data)> payloads)
    {
        var bodies = new List<byte>();
        for (var i = 0; i < payloads.Count; i++)
        {
            byte next = i < payloads.Count - 1 ? payloads[i + 1].Type : (byte)0;
            int length = 4 + payloads[i].Data.Length;
            bodies.AddRange(new byte[] { next, 0, (byte)(length >> 8), (byte)length });
            bodies.AddRange(payloads[i].Data);
        }
        int total = 28 + bodies.Count;
        var header = new byte[28];
        spi.CopyTo(header, 0);
        header[16] = payloads.Count > 0 ? payloads[0].Type : (byte)0;
        header[17] = version;
        header[18] = exchange;
        header[19] = flags;
        BinaryPrimitives.WriteUInt32BigEndian(header.AsSpan(24), (uint)total);
        var result = new byte[header.Length + bodies.Count];
        header.CopyTo(result, 0);
        bodies.ToArray().CopyTo(result, header.Length);
        return result;
    }

    /// <summary>
    /// Only a few error codes have names; any other code is shown by number.
    /// </summary>
    public static string NotifyName(int code) => code switch
    {
        14 => "NO-PROPOSAL-CHOSEN", 16 => "PAYLOAD-MALFORMED", 17 => "INVALID-KE-PAYLOAD",
        18 => "INVALID-ID-INFORMATION", 24 => "AUTHENTICATION-FAILED", _ => $"powiadomienie {code}"
    };

    /// <summary>
    /// Fields are name, IKEv1 id, IKEv2 id and key length. Order matters: lookups take the first
    /// match, and OffersFor follows this order. KeyLength 0 means no key-length attribute is sent
    /// and any returned key length matches.
    /// </summary>
    public static readonly Cipher[] Ciphers =
    [
        new("aes256", 7, 12, 256), new("aes128", 7, 12, 128), new("3des", 5, 3, 0)
    ];

    /// <summary>
    /// Fields are name, IKEv1 id, IKEv2 PRF id and IKEv2 integrity id.
    /// </summary>
    public static readonly Hash[] Hashes =
    [
        new("sha256", 4, 5, 12), new("sha1", 2, 2, 2), new("sha384", 5, 6, 13), new("sha512", 6, 7, 14)
    ];

    /// <summary>
    /// Fields are name, group id and the size in bytes of the random key exchange data. RunAsync
    /// relies on this order: the other-mode retry uses the first four groups and the port 4500
    /// check the first one or two.
    /// </summary>
    public static readonly Group[] Groups =
    [
        new("modp2048", 14, 256), new("modp1536", 5, 192), new("modp1024", 2, 128),
        new("ecp256", 19, 64), new("ecp384", 20, 96), new("modp3072", 15, 384),
        new("modp4096", 16, 512), new("ecp521", 21, 132)
    ];

    /// <summary>
    /// Sort keys for BuildProposals; a name missing from a list sorts after every listed one.
    /// </summary>
    private static readonly string[] GroupPreference = ["modp2048", "ecp384", "ecp256", "ecp521", "modp4096", "modp3072", "modp1536", "modp1024"];
    private static readonly string[] CipherPreference = ["aes256", "aes128", "3des"];
    private static readonly string[] HashPreference = ["sha256", "sha512", "sha384", "sha1", "md5"];

    /// <summary>
    /// Matched as prefixes of the lowercase hex of a received vendor ID.
    /// </summary>
    private static readonly (string Hex, string Name)[] KnownVendorIds =
    [
        ("4a131c81070358455c5728f20e95452f", "NAT-T (RFC 3947)"),
        ("90cb80913ebb696e086381b5ec427b1f", "NAT-T (draft 02)"),
        ("cd60464335df21f87cfdb2fc68b6a448", "NAT-T (draft 02n)"),
        ("4485152d18b6bbcd0be8a8469579ddcc", "NAT-T (draft 00)"),
        ("09002689dfd6b712", "XAuth"),
        ("afcad71368a1f1c96b8696fc77570100", "DPD"),
        ("12f5f28c457168a9702d9fe274cc0100", "Cisco Unity"),
        ("4048b7d56ebce88525e7de7f00d6c2d3", "IKE Fragmentation")
    ];

    public static string VendorName(byte[] vid)
    {
        string hex = Convert.ToHexString(vid).ToLowerInvariant();
        foreach (var (fingerprint, name) in KnownVendorIds)
            if (hex.StartsWith(fingerprint, StringComparison.Ordinal)) return name;
        // Unknown IDs show their first 16 hex digits and an ellipsis.
        return hex.Length <= 16 ? hex : hex[..16] + "…";
    }

    /// <summary>
    /// Appended to every IKEv1 request; each also appears in KnownVendorIds, so an echoed one gets
    /// a name.
    /// </summary>
    private static readonly byte[][] OfferedVendorIds =
    [
        Convert.FromHexString("4a131c81070358455c5728f20e95452f"),
        Convert.FromHexString("cd60464335df21f87cfdb2fc68b6a448"),
        Convert.FromHexString("09002689dfd6b712"),
        Convert.FromHexString("afcad71368a1f1c96b8696fc77570100")
    ];

    /// <summary>
    /// Trims, lowercases and deduplicates names, keeps only those with exactly three dash-separated
    /// parts, and sorts by group, then cipher, then hash preference. Example:
    /// "aes128-sha1-modp1024" and "aes256-sha256-modp2048" give
    /// "aes256-sha256-modp2048,aes128-sha1-modp1024". With no usable names the result is null.
    /// </summary>
    public static string? BuildProposals(IEnumerable<string> accepted)
    {
        var known = accepted.Select(a => a.Trim().ToLowerInvariant()).Where(a => a.Length > 0).Distinct()
            .Select(a => (Name: a, Parts: a.Split('-')))
            .Where(x => x.Parts.Length == 3)
            .OrderBy(x => PreferenceIndex(GroupPreference, x.Parts[2])).ThenBy(x => PreferenceIndex(CipherPreference, x.Parts[0])).ThenBy(x => PreferenceIndex(HashPreference, x.Parts[1]))
            .Select(x => x.Name).ToList();
        return known.Count > 0 ? string.Join(",", known) : null;
    }

    internal static int PreferenceIndex(string[] order, string value)
    {
        int i = Array.IndexOf(order, value);
        // Unknown values rank after every known one.
        return i >= 0 ? i : order.Length;
    }

    public sealed record Cipher(string Name, int V1Id, int V2Id, int KeyLength);
    public sealed record Hash(string Name, int V1Id, int V2Prf, int V2Integ);
    public sealed record Group(string Name, int Id, int KeBytes);
    public sealed record Offer(Cipher Cipher, Hash Hash, Group Group)
    {
        /// <summary>
        /// This cipher-hash-group string is what the report lists and what BuildProposals splits.
        /// </summary>
        public string Name => $"{Cipher.Name}-{Hash.Name}-{Group.Name}";
    }
    /// <summary>
    /// When Encrypted is true the other fields are empty, because the body was not read.
    /// </summary>
    public sealed record V1Reply(int Exchange, Offer? Chosen, int? Notify, List<byte[]> VendorIds, bool Encrypted);
    public sealed record V2Reply(Offer? Chosen, int? Notify, int? PreferredGroup, bool Cookie, bool NatT);

    public static async Task<IkeProbeReport> RunAsync(IPAddress server, IkeProbeOptions options,
        CancellationToken cancel = default)
    {
        // Mode names the exchange tried first; OtherMode later names the alternative only if that
        // one answered.
        var report = new IkeProbeReport { Version = options.Version, Mode = options.Version == 2 ? "ikev2" : options.Aggressive ? "aggressive" : "main" };
        using var budget = CancellationTokenSource.CreateLinkedTokenSource(cancel);
        // When the budget runs out, the probe loops throw OperationCanceledException, which is
        // caught below as a truncated run that keeps partial results; a cancellation by the caller
        // propagates instead.
        budget.CancelAfter(options.Budget);
        string? identity = options.Identity;
        // Without an identity, the local address the system would use toward the server is sent,
        // or null when none is found.
        if (string.IsNullOrWhiteSpace(identity)) identity = LocalAddressFor(server)?.ToString();
        try
        {
            if (options.Version == 2)
                await ProbeV2Async(server, 500, Groups, report, options, budget.Token);
            else
            {
                // IKEv1 gets up to six rounds per group over all groups, recording straight into
                // the report.
                var accepted = await ProbeV1Async(server, 500, options.Aggressive, Groups, 6, options, identity, report, true, budget.Token);
                report.Accepted.AddRange(accepted.Except(report.Accepted).ToList());
                // When nothing answered and the port was not refused, the other IKEv1 mode is
                // tried on the first four groups with two rounds each, using a scratch report. Its
                // results are merged only if it answered, and its accepted names stay apart from
                // Accepted.
                if (!report.Responded && !report.Refused && options.TryAlternatives)
                {
                    var other = new IkeProbeReport();
                    var altAccepted = await ProbeV1Async(server, 500, !options.Aggressive, Groups.Take(4).ToArray(), 2, options, identity, other, false, budget.Token);
                    if (other.Responded)
                    {
                        report.OtherMode = options.Aggressive ? "main" : "aggressive";
                        report.OtherModeAccepted.AddRange(altAccepted);
                        report.NatT |= other.NatT;
                        report.VendorIds.AddRange(other.VendorIds.Except(report.VendorIds));
                    }
                }
            }
            // Runs only when neither mode answered, even after a refusal on port 500. One short
            // probe on port 4500 records only whether anything replied there.
            if (!report.Responded && report.OtherMode == null && options.TryAlternatives)
            {
                var other = new IkeProbeReport();
                if (options.Version == 2)
                    await ProbeV2Async(server, 4500, [Groups[0]], other, options, budget.Token);
                else
                    await ProbeV1Async(server, 4500, options.Aggressive, [Groups[0], Groups[1]], 1, options, identity, other, false, budget.Token);
                report.Port4500 = other.Responded;
            }
        }
        catch (OperationCanceledException) when (!cancel.IsCancellationRequested)
        {
            report.Truncated = true;
            report.Notes.Add(L.T("gateway.ike.truncated"));
        }
        // Falls back to the other mode's names when the first mode accepted none.
        report.Suggested = BuildProposals(report.Accepted.Count > 0 ? report.Accepted : report.OtherModeAccepted);
        return report;
    }

    /// <summary>
    /// For each group, sends the 12 offers from OffersFor and, after each accepted choice, resends
    /// the rest, for up to perGroup rounds; returns every name accepted across groups. With record
    /// false, it leaves Accepted, SilentGroups, RejectedGroups and per-group notes alone. It still
    /// sets Responded, Refused, NatT and VendorIds on the given report.
    /// </summary>
    private static async Task<List<string>> ProbeV1Async(IPAddress server, int port, bool aggressive,
        IReadOnlyList<Group> groups, int perGroup, IkeProbeOptions options, string? identity, IkeProbeReport report, bool record, CancellationToken cancel)
    {
        var accepted = new List<string>();
        foreach (var group in groups)
        {
            var remaining = OffersFor(group);
            for (int round = 0; round < perGroup && remaining.Count > 0; round++)
            {
                var cookie = RandomNumberGenerator.GetBytes(8);
                var (reply, refused) = await ExchangeAsync(server, port, BuildV1(cookie, aggressive, remaining, options.Auth, identity), cookie, options.Wait, cancel);
                // A refused port ends the whole probe, not just this group.
                if (refused)
                {
                    report.Refused = true;
                    report.Notes.Add(L.F("gateway.ike.portClosed", ("port", port)));
                    return accepted;
                }
                var parsed = reply == null ? null : ParseV1(reply, cookie);
                // No valid reply: only a silent first round marks the group silent, and the loop
                // moves on to the next group.
                if (parsed == null) { if (round == 0 && record) report.SilentGroups.Add(group.Name); break; }
                report.Responded = true;
                foreach (var vendor in parsed.VendorIds)
                {
                    string name = VendorName(vendor);
                    if (!report.VendorIds.Contains(name)) report.VendorIds.Add(name);
                    if (name.StartsWith("NAT-T", StringComparison.Ordinal)) report.NatT = true;
                }
                if (parsed.Chosen is { } chosen)
                {
                    if (!accepted.Contains(chosen.Name)) accepted.Add(chosen.Name);
                    if (record && !report.Accepted.Contains(chosen.Name)) report.Accepted.Add(chosen.Name);
                    // All offers here share one group, so this drops the single offer with the
                    // chosen cipher and hash; if that pair was not among them, the group ends.
                    // Example: choosing aes256-sha256 leaves 11 offers for the next round.
                    if (remaining.RemoveAll(o => o.Cipher.V1Id == chosen.Cipher.V1Id && o.Cipher.KeyLength == chosen.Cipher.KeyLength && o.Hash.V1Id == chosen.Hash.V1Id) == 0) break;
                    continue;
                }
                // A reply with neither a choice nor a notify, such as an encrypted one, ends the
                // group.
                if (parsed.Notify is not { } code) break;
                // Only first-round notifies are recorded; code 14 (NO-PROPOSAL-CHOSEN) marks the
                // group as rejected.
                if (round == 0 && record)
                {
                    if (code == 14) report.RejectedGroups.Add(group.Name);
                    else report.Notes.Add(group.Name + ": " + NotifyName(code));
                }
                break;
            }
        }
        return accepted;
    }

    /// <summary>
    /// For each group, offers every remaining cipher with all hashes in one proposal, for up to
    /// three rounds. Each accepted cipher is dropped and the rest resent, so the hash is whichever
    /// one the responder picks.
    /// </summary>
    private static async Task ProbeV2Async(IPAddress server, int port, IReadOnlyList<Group> groups,
        IkeProbeReport report, IkeProbeOptions options, CancellationToken cancel)
    {
        foreach (var group in groups)
        {
            var ciphers = Ciphers.ToList();
            for (int round = 0; round < 3 && ciphers.Count > 0; round++)
            {
                var spi = RandomNumberGenerator.GetBytes(8);
                var (reply, refused) = await ExchangeAsync(server, port, BuildV2(spi, ciphers, Hashes, group), spi, options.Wait, cancel);
                if (refused)
                {
                    report.Refused = true;
                    report.Notes.Add(L.F("gateway.ike.portClosed", ("port", port)));
                    return;
                }
                var parsed = reply == null ? null : ParseV2(reply, spi);
                if (parsed == null) { if (round == 0) report.SilentGroups.Add(group.Name); break; }
                report.Responded = true;
                report.NatT |= parsed.NatT;
                // A cookie request ends the whole IKEv2 probe, and its note is added only once.
                if (parsed.Cookie)
                {
                    if (!report.CookieRequested) { report.CookieRequested = true; report.Notes.Add(L.T("gateway.ike.cookie")); }
                    return;
                }
                if (parsed.Chosen is { } chosen)
                {
                    if (!report.Accepted.Contains(chosen.Name)) report.Accepted.Add(chosen.Name);
                    // Matches on cipher id and key length; removing none means the responder
                    // picked something not offered, so the group ends.
                    if (ciphers.RemoveAll(c => c.V2Id == chosen.Cipher.V2Id && c.KeyLength == chosen.Cipher.KeyLength) == 0) break;
                    continue;
                }
                // After a first acceptance, a later reply without a choice just ends the group
                // without being recorded.
                if (round != 0) break;
                if (parsed.Notify is not { } code) break;
                // For code 17, the note names the preferred group from Groups, or gives its number
                // when it is unknown.
                if (code == 17 && parsed.PreferredGroup is { } preferred)
                    report.Notes.Add(L.F("gateway.ike.prefersGroup", ("group", group.Name), ("preferred", Groups.FirstOrDefault(g => g.Id == preferred)?.Name ?? preferred.ToString())));
                else if (code == 14) report.RejectedGroups.Add(group.Name);
                else report.Notes.Add(group.Name + ": " + NotifyName(code));
                break;
            }
        }
    }

    /// <summary>
    /// Sends the packet up to twice on a connected UDP socket, each time waiting up to wait for a
    /// datagram that starts with our SPI; other datagrams are ignored. Returns (null, false) after
    /// two silent tries and (null, true) when the port is refused.
    /// </summary>
    private static async Task<(byte[]? Data, bool Refused)> ExchangeAsync(IPAddress server, int port, byte[] packet,
        byte[] spi, TimeSpan wait, CancellationToken cancel)
    {
        using var udp = new UdpClient(server.AddressFamily);
        udp.Connect(server, port);
        // Port 4500 traffic carries four zero bytes before the IKE header; they are added here and
        // stripped from replies.
        byte[] datagram = port == 4500 ? new byte[] { 0, 0, 0, 0 }.Concat(packet).ToArray() : packet;
        for (int attempt = 0; attempt < 2; attempt++)
        {
            await udp.SendAsync(datagram, cancel);
            // The per-attempt timeout is swallowed by the filter below, but expiry of cancel,
            // which is the run's budget, escapes to RunAsync.
            using var limit = CancellationTokenSource.CreateLinkedTokenSource(cancel);
            limit.CancelAfter(wait);
            try
            {
                while (true)
                {
                    var result = await udp.ReceiveAsync(limit.Token);
                    byte[] data = result.Buffer;
                    if (port == 4500 && data.Length > 4 && data[0] == 0 && data[1] == 0 && data[2] == 0 && data[3] == 0)
                        data = data[4..];
                    if (data.Length >= 28 && data.AsSpan(0, 8).SequenceEqual(spi)) return (data, false);
                }
            }
            catch (OperationCanceledException) when (!cancel.IsCancellationRequested) { }
            catch (SocketException ex) when (ex.SocketErrorCode is SocketError.ConnectionReset or SocketError.ConnectionRefused)
            {
                // A connected UDP socket reports an ICMP port-unreachable as one of these errors,
                // which is taken as a refused port.
                return (null, true);
            }
        }
        return (null, false);
    }

    /// <summary>
    /// Connecting a UDP socket picks the route and local address without sending anything; returns
    /// null when the socket call fails.
    /// </summary>
    private static IPAddress? LocalAddressFor(IPAddress server)
    {
        try
        {
            using var socket = new Socket(server.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            socket.Connect(server, 500);
            return (socket.LocalEndPoint as IPEndPoint)?.Address;
        }
        catch (SocketException) { return null; }
    }
}
