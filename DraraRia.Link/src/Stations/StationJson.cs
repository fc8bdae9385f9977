/*
 * Shared System.Text.Json settings for station payloads: web defaults (camelCase names,
 * case-insensitive reading), nulls left out when writing, and enums as strings. Read throws
 * InvalidDataException when the JSON is the literal null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DraraRia.Link.Stations;

public static class StationJson
{
    public static readonly JsonSerializerOptions Options = new(JsonSerializerDefaults.Web)
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        Converters = { new JsonStringEnumConverter() },
    };

    public static byte[] Bytes<T>(T value) => JsonSerializer.SerializeToUtf8Bytes(value, Options);

    public static T Read<T>(ReadOnlySpan<byte> data) =>
        JsonSerializer.Deserialize<T>(data, Options) ?? throw new InvalidDataException(L.T("stations.protocol.badPayload"));
}
