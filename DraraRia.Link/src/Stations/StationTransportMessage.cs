namespace DraraRia.Link.Stations;

/// <summary>A WebRTC signalling message; the fields a given <see cref="Op"/> does not use are
/// simply absent.</summary>
public sealed class StationTransportMessage
{
    /// <summary>Values of <see cref="Op"/>. These are wire strings, so the spelling is the contract
    /// and must not be changed.</summary>
    public static class Ops
    {
        /// <summary>
        /// Shares its spelling with the control message's offer, but the two are separate operation
        /// sets read in different bodies.
        /// </summary>
        public const string Offer = "offer";
        public const string Answer = "answer";
        public const string Candidate = "candidate";
        public const string Close = "close";
    }

    /// <summary><see cref="Ops"/>.</summary>
    /// <remarks>Plain strings rather than an enum so that an operation added by a later build
    /// deserialises as itself instead of as an unknown number.</remarks>
    public string Op { get; set; } = StationTransportMessage.Ops.Offer;
    /// <summary>
    /// Carried with Offer and Answer; empty on Candidate and Close.
    /// </summary>
    public string? Sdp { get; set; }
    /// <summary>
    /// Carried with Candidate, alongside Mid; absent on every other operation.
    /// </summary>
    public string? Candidate { get; set; }
    public string? Mid { get; set; }
    /// <summary>
    /// Defaults to zero when absent.
    /// </summary>
    public int Attempt { get; set; }
    public string? Reason { get; set; }
}
