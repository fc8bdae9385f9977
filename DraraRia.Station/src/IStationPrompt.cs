using DraraRia.Link.Stations;

namespace DraraRia.Station;

/// Asks the user for consent to a session and exposes the provider's UI.
public interface IStationPrompt
{
    /// <summary>
    /// A null result is a possible outcome alongside approval and refusal.
    /// </summary>
    Task<bool?> AskConsentAsync(StationTicketPayload ticket, int seconds, CancellationToken cancel);
    IStationUi? Ui { get; }
}
