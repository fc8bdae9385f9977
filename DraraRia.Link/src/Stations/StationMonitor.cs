namespace DraraRia.Link.Stations;

/// <summary>One display as the station sees it, in full-desktop coordinates.</summary>
/// <param name="Index">The value the viewer sends back as monitor selection.</param>
/// <param name="Primary">Whether this is the primary display.</param>
public sealed record StationMonitor(int Index, string Name, int X, int Y, int Width, int Height, bool Primary);
