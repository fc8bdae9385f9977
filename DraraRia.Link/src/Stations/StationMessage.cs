/*
 * Defines the station wire vocabulary: one-byte message types, flag bits, a 10-byte header, shared
 * size and time limits, and small encoding helpers. A message starts with the header written by
 * StationHeader.Write and parsed by StationHeader.Read: type at byte 0, flags at byte 1, sequence
 * in bytes 2 to 9. StationRules gates which types each side may send, and StationMessage.Plain
 * builds unencrypted messages on the same header layout.
 */
using System.Buffers.Binary;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DraraRia.Link.Stations;

/// <summary>The station message types.</summary>
public enum StationMessageType : byte
{
    Hello = 0x01,
    Info = 0x02,
    Notice = 0x03,
    Frame = 0x10,
    Cursor = 0x11,
    Ready = 0x20,
    FrameAck = 0x21,
    Keyframe = 0x22,
    Settings = 0x23,
    Mouse = 0x30,
    Key = 0x31,
    Sas = 0x32,
    TypeText = 0x33,
    Clipboard = 0x40,
    Chat = 0x41,
    FileRequest = 0x50,
    FileReply = 0x51,
    FileChunk = 0x52,
    Ping = 0x70,
    Pong = 0x71,
    Bye = 0x7F,
    Transport = 0x80,
    /// <summary>
    /// PathSwitch and Transport appear in both StationMay and TechnicianMay, so either side may
    /// send them.
    /// </summary>
    PathSwitch = 0x81
}

[Flags]
public enum StationFlags : byte
{
    None = 0,
    /// <summary>
    /// StationLink.Process tests this bit on byte 1 and only opens a PathSwitch with the cipher
    /// when it is clear.
    /// </summary>
    Plain = 1,
    Broadcast = 2,
    EscortOnly = 4,
    Last = 8
}

/// <summary>The 10-byte header: type, flags and a big-endian sequence number.</summary>
public readonly record struct StationHeader(StationMessageType Type, StationFlags Flags, ulong Seq)
{
    public const int Size = 10;

    /// <summary>
    /// The target needs at least Size bytes, or the span indexing and the 64-bit write throw.
    /// </summary>
    public void Write(Span<byte> target)
    {
        target[0] = (byte)Type;
        target[1] = (byte)Flags;
        BinaryPrimitives.WriteUInt64BigEndian(target[2..], Seq);
    }

    public static StationHeader Read(ReadOnlySpan<byte> source)
    {
        // Short input raises InvalidDataException instead of an index error, and bytes past the
        // tenth are ignored. Type and flag bytes are cast without range checks, so unknown values
        // pass through.
        if (source.Length < Size)
            throw new InvalidDataException(L.T("stations.protocol.messageTooShort"));
        return new StationHeader((StationMessageType)source[0], (StationFlags)source[1],
            BinaryPrimitives.ReadUInt64BigEndian(source[2..]));
    }
}

/// <summary>Shared limits and helpers.</summary>
public static class StationRules
{
    public const byte Version = 1;
    public const int MaxMessage = 8 * 1024 * 1024; // 8 MB
    public const int FileChunkSize = 256 * 1024; // 256 KB
    public const int TicketSeconds = 60;
    public const int ConsentSeconds = 45;
    public const int MaxChatText = 8_000;
    public const int MaxClipboardText = 1_048_576;
    public const int MaxChatImage = 2_097_152; // 2 MB
    public const int MaxTypeText = 4_000;

    /// <summary>Message types permitted from the station.</summary>
    public static bool StationMay(StationMessageType type) => type is
        StationMessageType.Hello or StationMessageType.Info or StationMessageType.Notice
        or StationMessageType.Frame or StationMessageType.Cursor
        or StationMessageType.Clipboard or StationMessageType.Chat or StationMessageType.FileReply
        or StationMessageType.FileChunk or StationMessageType.Ping or StationMessageType.Pong or StationMessageType.Bye
        or StationMessageType.Transport or StationMessageType.PathSwitch;

    /// <summary>Message types permitted from an admitted technician.</summary>
    public static bool TechnicianMay(StationMessageType type) => type is
        StationMessageType.Ready or StationMessageType.FrameAck or StationMessageType.Keyframe or StationMessageType.Settings
        or StationMessageType.Mouse or StationMessageType.Key or StationMessageType.Sas or StationMessageType.TypeText
        or StationMessageType.Clipboard or StationMessageType.Chat or StationMessageType.FileRequest or StationMessageType.FileChunk
        or StationMessageType.Ping or StationMessageType.Pong or StationMessageType.Bye
        or StationMessageType.Transport or StationMessageType.PathSwitch;

    /// <summary>
    /// Every type here is also in TechnicianMay, and none is in StationMay.
    /// </summary>
    public static bool IsInput(StationMessageType type) =>
        type is StationMessageType.Mouse or StationMessageType.Key or StationMessageType.Sas or StationMessageType.TypeText;

    /// <summary>
    /// Produces URL-safe base64 without padding, so two bytes encode as "AAA=" and come out as
    /// "AAA".
    /// </summary>
    public static string B64Url(ReadOnlySpan<byte> data) =>
        Convert.ToBase64String(data).Replace('+', '-').Replace('/', '_').TrimEnd('=');

    public static byte[] FromB64Url(string text)
    {
        var s = text.Replace('-', '+').Replace('_', '/');
        // Restores the dropped padding. A length of 3 gives a pad of 1, and a length of 4 gives 0
        // because of the outer modulo. A length of 1 gets 3 pad characters, which FromBase64String
        // rejects.
        var pad = (4 - s.Length % 4) % 4;
        return Convert.FromBase64String(s.PadRight(s.Length + pad, '='));
    }

    /// <summary>
    /// Sixteen random bytes become 32 lowercase hex characters.
    /// </summary>
    public static string NewId() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

    public static string KeyFingerprint(byte[] spki) =>
        Convert.ToHexString(SHA256.HashData(spki)).ToLowerInvariant();

    /// <summary>
    /// Takes the first 8 hex characters, which are the first 4 bytes of the SHA-256 fingerprint.
    /// </summary>
    public static string KeyId(byte[] spki) => KeyFingerprint(spki)[..8];

    public static byte[] Utf8(string text) => Encoding.UTF8.GetBytes(text);
}

/// <summary>Wire assembly helpers: a plaintext message is the header followed by its body.</summary>
public static class StationMessage
{
    public static byte[] Plain(StationMessageType type, ReadOnlySpan<byte> payload)
    {
        var data = new byte[StationHeader.Size + payload.Length];
        // Plain messages carry sequence 0 with only the Plain flag set. An empty payload yields
        // just the 10-byte header.
        new StationHeader(type, StationFlags.Plain, 0).Write(data);
        payload.CopyTo(data.AsSpan(StationHeader.Size));
        return data;
    }
}
