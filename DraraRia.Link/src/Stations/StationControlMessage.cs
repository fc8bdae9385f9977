namespace DraraRia.Link.Stations;

/// <summary>
/// All relay authentication and session-signalling fields in one body.
/// </summary>
/// <remarks>
/// Every member is optional and absent from messages that don't concern it.
/// </remarks>
public sealed class StationControlMessage
{
    /// <summary>Values of <see cref="Op"/>. These are wire strings, so the spelling is the contract
    /// and must not be changed.</summary>
    public static class Ops
    {
        /// <summary>
        /// Server to station: carries the nonce the station must sign with ChallengeData.
        /// </summary>
        public const string Challenge = "challenge";
        /// <summary>
        /// Station answer to a challenge: carries the signature and the Hello body.
        /// </summary>
        public const string Hello = "hello";
        public const string Welcome = "welcome";
        public const string Offer = "offer";
        /// <summary>
        /// Carries one of Results in the Result field.
        /// </summary>
        public const string Result = "result";
        public const string Event = "event";
        public const string Config = "config";
        public const string Revoke = "revoke";
        public const string Ping = "ping";
        /// <summary>
        /// Answer to Ping, so neither side needs extra fields to match the pair.
        /// </summary>
        public const string Pong = "pong";
        public const string Error = "error";
        public const string End = "end";
    }

    /// <summary>Values of <see cref="Result"/>.</summary>
    public static class Results
    {
        /// <summary>
        /// Each value appears in Result only on a Result message.
        /// </summary>
        public const string Accepted = "accepted";
        public const string Declined = "declined";
        public const string Timeout = "timeout";
        public const string Busy = "busy";
        public const string Failed = "failed";
        /// <summary>No active user.</summary>
        public const string NoUser = "no-user";
    }
    /// <summary>One of the operations this build models; see <see cref="StationControlMessage.Ops"/>.</summary>
    /// <remarks>Plain strings rather than an enum: an operation a later build adds then round-trips
    /// as itself instead of as an unknown number.</remarks>
    public string Op { get; set; } = "";

    /// <summary>Server-issued nonce echoed into the signed proof.</summary>
    public string? Nonce { get; set; }

    /// <summary>Signature over <see cref="ChallengeData"/>.</summary>
    public string? Signature { get; set; }

    /// <summary>
    /// The session this message concerns; absent from authentication messages.
    /// </summary>
    public string? SessionId { get; set; }

    /// <summary>
    /// Set only on messages that hand over a relay session.
    /// </summary>
    public string? Ticket { get; set; }

    /// <summary>
    /// Paired with Ticket.
    /// </summary>
    public string? RelayUrl { get; set; }

    /// <summary>One of <see cref="Results"/>.</summary>
    public string? Result { get; set; }

    /// <summary>
    /// Used by Event messages.
    /// </summary>
    public string? Action { get; set; }

    /// <summary>
    /// Free text shown with Action; nothing keys on it.
    /// </summary>
    public string? Details { get; set; }

    /// <summary>The computer identity the remote user will recognise.</summary>
    public string? Name { get; set; }

    /// <summary>
    /// Absent from messages that do not concern it, like every member here.
    /// </summary>
    public string? Mode { get; set; }

    /// <summary>The viewer's own computer name, sent on hello; may be empty.</summary>
    public string? ClientName { get; set; }

    /// <summary>The viewer had no stored enrollment.</summary>
    public bool? Adhoc { get; set; }

    /// <summary>
    /// The ICE servers the watching side should use.
    /// </summary>
    public List<StationIceServer>? IceServers { get; set; }

    /// <summary>Whether only server-reflexive candidates may be used; older control messages omit it.</summary>
    public bool? SrflxOnly { get; set; }

    /// <summary>
    /// Filled only on a hello; null elsewhere.
    /// </summary>
    public StationHello? Hello { get; set; }

    /// <summary>
    /// Filled only when an update is offered.
    /// </summary>
    public StationUpdateOffer? Update { get; set; }

    /// <summary>
    /// How long the remote user has to approve a session; zero when absent.
    /// </summary>
    public int ConsentSeconds { get; set; }

    /// <summary>
    /// Human-readable text; Code is the part to compare against.
    /// </summary>
    public string? Error { get; set; }

    /// <summary>Machine-readable code.</summary>
    public string? Code { get; set; }

    /// <summary>The bytes a station signs to answer a challenge.</summary>
    public static byte[] ChallengeData(string stationId, string nonce) =>
        StationRules.Utf8("RCM-STATION-CTRL|v1|" + stationId + "|" + nonce);
}
/// <summary>
/// What a station says about itself when it connects.
/// </summary>
public sealed class StationHello
{
    /// <summary>Computer name as the local OS reports it.</summary>
    public string Hostname { get; set; } = "";

    /// <summary>Build identity.</summary>
    public string Version { get; set; } = "";

    /// <summary>The signed-in user.</summary>
    public string? User { get; set; }

    /// <summary>Friendly operating-system version.</summary>
    public string? Os { get; set; }

    /// <summary>What this build can do (<see cref="StationFeatures"/>).</summary>
    public List<string> Features { get; set; } = [];
}

/// <summary>
/// An offered update: version, hash, size and signature of the package.
/// </summary>
public sealed record StationUpdateOffer(string Version, string Sha256, long Size, string Signature);

/// <summary>
/// One-use enrollment token plus the agent's permanent public key, as a JSON body.
/// </summary>
/// <param name="Token">The one-use enrollment token.</param>
/// <param name="PublicKey">The agent's public key.</param>
/// <param name="Hello">The device-identity half of a hello, so the enrollment the server records
/// matches what a later sign-in will claim.</param>
public sealed record StationEnrollRequest(string Token, string PublicKey, StationHello Hello);
