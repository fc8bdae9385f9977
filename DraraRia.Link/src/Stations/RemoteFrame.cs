using System.Buffers.Binary;

namespace DraraRia.Link.Stations;

/// <summary>
/// Obszar klatki ekranu: pozycja, rozmiar, kodek i zakodowane dane.
/// </summary>
public sealed record RemoteTile(int X, int Y, int Width, int Height, byte Codec, byte[] Data)
{
    /// <summary>Obraz JPEG (stratny).</summary>
    public const byte Jpeg = 1;

    /// <summary>Obraz PNG (bezstratny).</summary>
    public const byte Png = 2;

    /// <summary>Surowe piksele.</summary>
    public const byte Raw = 3;

    /// <summary>Jednostka dostępu H.264 – cały obraz w jednym obszarze.</summary>
    public const byte H264 = 16;
}

/// <summary>
/// Klatka obrazu ekranu: obszary zmienione względem poprzedniej albo cała
/// klatka (klatka kluczowa).
/// </summary>
/// <remarks>
/// Nagłówek (big-endian):
/// <code>
/// offset  rola
///    0    numer monitora
///   1–4   numer klatki
///   5–12  moment przechwycenia (ms)
///  13–14  szerokość klatki
///  15–16  wysokość klatki
///    17   klatka kluczowa (0/1)
///    18   kodek klatki
///  19–20  liczba obszarów
/// </code>
/// Każdy obszar: X (2), Y (2), szerokość (2), wysokość (2), kodek (1),
/// długość danych (4), dane.
/// </remarks>
public sealed record RemoteFrame(byte Monitor, uint Number, long CapturedMs, int Width,
                                 int Height, bool Key, byte Codec, IReadOnlyList<RemoteTile> Tiles)
{
    /// <summary>
    /// 21 bytes: monitor 1, number 4, time 8, width 2, height 2, key 1, codec 1, tile count 2.
    /// </summary>
    const int HeaderSize = 21;
    /// <summary>
    /// 13 bytes: X, Y, width and height at 2 each, codec 1, data length 4.
    /// </summary>
    const int TileHeaderSize = 13;

    /// <summary>Klatka H.264: jeden obszar obejmujący cały obraz.</summary>
    public static RemoteFrame H264(byte monitor, uint number, long capturedMs, int width, int height,
                                   bool key, byte[] accessUnit)
        => new(monitor, number, capturedMs, width, height, key, RemoteTile.H264,
               [new RemoteTile(0, 0, width, height, RemoteTile.H264, accessUnit)]);

    /// <summary>Czy klatka niesie obraz H.264 (kodek klatki albo któregoś obszaru).</summary>
    public bool IsH264 => Codec == RemoteTile.H264
            || Tiles.Any(t => t.Codec == RemoteTile.H264);

    /// <summary>Bajty protokołu: nagłówek i obszary.</summary>
    public int SerializedSize
    {
        get
        {
            // Example: two tiles with 100 and 50 data bytes give 21 + 113 + 63 = 197 bytes.
            var size = HeaderSize;
            foreach( var tile in Tiles )
                size += TileHeaderSize + tile.Data.Length;
            return size;
        }
    }

    /// <summary>Klatka w postaci bajtów protokołu.</summary>
    public byte[] Serialize()
    {
        var bytes = new byte[SerializedSize];
        Write(bytes);
        return bytes;
    }

    /// <summary>Zapisuje klatkę do <paramref name="span"/> (co najmniej <see cref="SerializedSize"/> bajtów).</summary>
    public void Write(Span<byte> span)
    {
        span[0] = Monitor;
        BinaryPrimitives.WriteUInt32BigEndian(span[1..], Number);
        BinaryPrimitives.WriteInt64BigEndian(span[5..], CapturedMs);
        // Dimensions and coordinates are cast to ushort, so values above 65535 wrap without an
        // error.
        BinaryPrimitives.WriteUInt16BigEndian(span[13..], (ushort)Width);
        BinaryPrimitives.WriteUInt16BigEndian(span[15..], (ushort)Height);
        span[17] = Key ? (byte)1 : (byte)0;
        span[18] = Codec;
        BinaryPrimitives.WriteUInt16BigEndian(span[19..], (ushort)Tiles.Count);

        var offset = HeaderSize;
        foreach( var tile in Tiles )
        {
            BinaryPrimitives.WriteUInt16BigEndian(span[offset..], (ushort)tile.X);
            BinaryPrimitives.WriteUInt16BigEndian(span[(offset + 2)..], (ushort)tile.Y);
            BinaryPrimitives.WriteUInt16BigEndian(span[(offset + 4)..], (ushort)tile.Width);
            BinaryPrimitives.WriteUInt16BigEndian(span[(offset + 6)..], (ushort)tile.Height);
            span[offset + 8] = tile.Codec;
            BinaryPrimitives.WriteInt32BigEndian(span[(offset + 9)..], tile.Data.Length);
            tile.Data.CopyTo(span[(offset + TileHeaderSize)..]);
            offset += TileHeaderSize + tile.Data.Length;
        }
    }

    /// <summary>Odczytuje klatkę z bajtów protokołu; błędna ramka kończy się <see cref="InvalidDataException"/>.</summary>
    public static RemoteFrame Parse(ReadOnlySpan<byte> span)
    {
        if( span.Length < HeaderSize )
            throw new InvalidDataException(L.T("stations.protocol.badFrame"));

        // A tile count larger than the remaining bytes divided by 13 is rejected before the list
        // is allocated.
        var tileCount = BinaryPrimitives.ReadUInt16BigEndian(span[19..]);
        int width = BinaryPrimitives.ReadUInt16BigEndian(span[13..]);
        int height = BinaryPrimitives.ReadUInt16BigEndian(span[15..]);
        // Only 0 and 1 are accepted as the key flag, matching what Write produces.
        if( width == 0 || height == 0 || span[17] > 1 || tileCount > (span.Length - HeaderSize) / TileHeaderSize )
            throw new InvalidDataException(L.T("stations.protocol.badFrame"));

        var tiles = new List<RemoteTile>(tileCount);
        var offset = HeaderSize;
        for( var i = 0; i < tileCount; i++ )
        {
            if( span.Length - offset < TileHeaderSize )
                throw new InvalidDataException(L.T("stations.protocol.badFrame"));

            var length = BinaryPrimitives.ReadInt32BigEndian(span[(offset + 9)..]);
            // The length is signed, so negative values are rejected, and it must fit in the bytes
            // left after this tile's header.
            if( length < 0 || length > span.Length - offset - TileHeaderSize )
                throw new InvalidDataException(L.T("stations.protocol.badFrame"));

            int x = BinaryPrimitives.ReadUInt16BigEndian(span[offset..]);
            int y = BinaryPrimitives.ReadUInt16BigEndian(span[(offset + 2)..]);
            int tileWidth = BinaryPrimitives.ReadUInt16BigEndian(span[(offset + 4)..]);
            int tileHeight = BinaryPrimitives.ReadUInt16BigEndian(span[(offset + 6)..]);
            // Each tile must be non-empty and lie fully inside the frame; x + width cannot
            // overflow, since each value is at most 65535 in an int.
            if( tileWidth == 0 || tileHeight == 0 || x + tileWidth > width || y + tileHeight > height )
                throw new InvalidDataException(L.T("stations.protocol.badFrame"));

            tiles.Add(new RemoteTile(x, y, tileWidth, tileHeight, span[offset + 8],
                                     span.Slice(offset + TileHeaderSize, length).ToArray()));
            offset += TileHeaderSize + length;
        }

        // Trailing bytes after the last tile make the frame invalid, so the frame length must
        // match exactly.
        if( offset != span.Length )
            throw new InvalidDataException(L.T("stations.protocol.badFrame"));

        return new RemoteFrame(span[0], BinaryPrimitives.ReadUInt32BigEndian(span[1..]),
                               BinaryPrimitives.ReadInt64BigEndian(span[5..]), width, height,
                               span[17] == 1, span[18], tiles);
    }
}
