namespace DraraRia.Link.Stations;

/// <summary>Enrollment result: the new station identity and the server key.</summary>
public sealed record StationEnrollResponse(
  string StationId,
  string Name,
  string? ClientName,
  string ServerKey,
  string Mode,
  bool Adhoc = false);
