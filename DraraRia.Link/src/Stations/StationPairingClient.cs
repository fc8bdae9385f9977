/*
 * Positional records that carry a station pairing request and the exchange of a short code for a
 * station's install details.
 */
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DraraRia.Link.Stations;

/// <summary>
/// Only PublicKey and Hello must be given; Previous defaults to null and both flags default to
/// false.
/// </summary>
public sealed record StationPairRequest(
    string PublicKey,
    StationHello Hello,
    string? Previous = null,
    bool Adhoc = false,
    bool Permanent = false);

public sealed record StationCodeRedeemRequest(string Code);
public sealed record StationCodeRedeemResponse(
    string InstallCode,
    string StationName,
    string ClientName,
    string Fingerprint);
