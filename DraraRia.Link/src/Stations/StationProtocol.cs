/*
 * Encodes station messages in fixed big-endian binary layouts: frame acknowledgements, cursor
 * position, mouse and key input, ping timestamps and file chunks. Each writer returns a new array,
 * and each reader throws InvalidDataException when its input is shorter than the layout, ignoring
 * any trailing bytes. PixelSpan views a BGRA pixel span as bytes without copying.
 */
using System.Buffers.Binary;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DraraRia.Link.Stations;

public static class StationPayload
{
    public const byte MouseMove = 0;
    public const byte MouseDown = 1;
    public const byte MouseUp = 2;
    public const byte MouseWheel = 3;
    public const byte MouseHWheel = 4;

    /// <summary>
    /// Layout: bytes 0-3 hold the frame number and bytes 4-11 the capture time, 12 bytes in total.
    /// </summary>
    public static byte[] Ack(uint frame, long capturedMs)
    {
        var result = new byte[12];
        BinaryPrimitives.WriteUInt32BigEndian(result, frame);
        BinaryPrimitives.WriteInt64BigEndian(result.AsSpan(4), capturedMs);
        return result;
    }

    public static (uint Frame, long CapturedMs) ReadAck(ReadOnlySpan<byte> data)
    {
        if (data.Length < 12) throw new InvalidDataException(L.T("stations.protocol.badPayload"));
        return (BinaryPrimitives.ReadUInt32BigEndian(data), BinaryPrimitives.ReadInt64BigEndian(data[4..]));
    }

    /// <summary>
    /// Layout: byte 0 is the monitor, bytes 1-2 x and 3-4 y as signed 16-bit, byte 5 the visible
    /// flag; the casts keep only the low 16 bits of each coordinate.
    /// </summary>
    public static byte[] Cursor(byte monitor, int x, int y, bool visible)
    {
        var result = new byte[6];
        result[0] = monitor;
        BinaryPrimitives.WriteInt16BigEndian(result.AsSpan(1), (short)x);
        BinaryPrimitives.WriteInt16BigEndian(result.AsSpan(3), (short)y);
        result[5] = (byte)(visible ? 1 : 0);
        return result;
    }

    public static (byte Monitor, int X, int Y, bool Visible) ReadCursor(ReadOnlySpan<byte> data)
    {
        if (data.Length < 6) throw new InvalidDataException(L.T("stations.protocol.badPayload"));
        // Visible only when byte 5 is exactly 1; any other value reads as hidden.
        return (data[0], BinaryPrimitives.ReadInt16BigEndian(data[1..]),
            BinaryPrimitives.ReadInt16BigEndian(data[3..]), data[5] == 1);
    }

    /// <summary>
    /// Layout: kind (one of the Mouse constants above), monitor, x, y, button, delta; delta is
    /// clamped, not truncated, so 40000 is sent as 32767.
    /// </summary>
    public static byte[] Mouse(byte kind, byte monitor, int x, int y, byte button, int delta)
    {
        var result = new byte[9];
        result[0] = kind;
        result[1] = monitor;
        BinaryPrimitives.WriteInt16BigEndian(result.AsSpan(2), (short)x);
        BinaryPrimitives.WriteInt16BigEndian(result.AsSpan(4), (short)y);
        result[6] = button;
        BinaryPrimitives.WriteInt16BigEndian(result.AsSpan(7), (short)Math.Clamp(delta, short.MinValue, short.MaxValue));
        return result;
    }

    public static (byte Kind, byte Monitor, int X, int Y, byte Button, int Delta) ReadMouse(ReadOnlySpan<byte> data)
    {
        if (data.Length < 9) throw new InvalidDataException(L.T("stations.protocol.badPayload"));
        return (
            data[0], data[1],
            BinaryPrimitives.ReadInt16BigEndian(data[2..]), BinaryPrimitives.ReadInt16BigEndian(data[4..]),
            data[6], BinaryPrimitives.ReadInt16BigEndian(data[7..]));
    }

    public static byte[] Key(int virtualKey, int scanCode, bool extended, bool up)
    {
        var result = new byte[5];
        // Two unsigned 16-bit fields hold the virtual key and scan code, then a flag byte with bit
        // 0 for extended and bit 1 for key-up; an extended key release writes 3.
        BinaryPrimitives.WriteUInt16BigEndian(result, (ushort)virtualKey);
        BinaryPrimitives.WriteUInt16BigEndian(result.AsSpan(2), (ushort)scanCode);
        result[4] = (byte)((extended ? 1 : 0) | (up ? 2 : 0));
        return result;
    }

    public static (int VirtualKey, int ScanCode, bool Extended, bool Up) ReadKey(ReadOnlySpan<byte> data)
    {
        if (data.Length < 5) throw new InvalidDataException(L.T("stations.protocol.badPayload"));
        var (vk, scan, flags) = (BinaryPrimitives.ReadUInt16BigEndian(data),
            BinaryPrimitives.ReadUInt16BigEndian(data[2..]), data[4]);
        return (vk, scan, (flags & 1) != 0, (flags & 2) != 0);
    }

    public static byte[] Ping(long ms)
    {
        // Eight bytes holding one millisecond value.
        var result = new byte[8];
        BinaryPrimitives.WriteInt64BigEndian(result, ms);
        return result;
    }

    public static long ReadPing(ReadOnlySpan<byte> data)
    {
        if (data.Length < 8) throw new InvalidDataException(L.T("stations.protocol.badPayload"));
        return BinaryPrimitives.ReadInt64BigEndian(data);
    }

    /// <summary>
    /// Layout: a 16-byte Guid in its own byte order (read back by new Guid(span)), an 8-byte
    /// offset, then the data after a 24-byte header.
    /// </summary>
    public static byte[] Chunk(Guid id, long offset, ReadOnlySpan<byte> bytes)
    {
        var result = new byte[24 + bytes.Length];
        id.TryWriteBytes(result);
        BinaryPrimitives.WriteInt64BigEndian(result.AsSpan(16), offset);
        bytes.CopyTo(result.AsSpan(24));
        return result;
    }

    public static (Guid Id, long Offset, ReadOnlyMemory<byte> Bytes) ReadChunk(byte[] data)
    {
        if (data.Length < 24) throw new InvalidDataException(L.T("stations.protocol.badPayload"));
        // Bytes points into data instead of copying it, so the array must stay unchanged while
        // Bytes is in use.
        return (new Guid(data.AsSpan(0, 16)), BinaryPrimitives.ReadInt64BigEndian(data.AsSpan(16)), data.AsMemory(24));
    }

}

public static class PixelSpan
{
    // BGRA 每個像素一個 int，MemoryMarshal 只是替它的 Length 乘以 4。
    public static ReadOnlySpan<byte> AsBytes(ReadOnlySpan<int> pixels) =>
        MemoryMarshal.AsBytes(pixels);
}
