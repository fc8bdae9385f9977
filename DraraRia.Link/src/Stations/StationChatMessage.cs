namespace DraraRia.Link.Stations;

/// <summary>
/// A chat line (or image) between the watching operator and the remote user.
/// </summary>
public sealed class StationChatMessage
{
    /// <summary>
    /// A fresh 32-digit hex id is made per instance; a received message keeps the id it was sent
    /// with.
    /// </summary>
    public string Id { get; set; } = Guid.NewGuid().ToString("N");
    /// <summary>
    /// Set to the current UTC time on creation and replaced when a message is deserialised with
    /// this field.
    /// </summary>
    public DateTimeOffset At { get; set; } = DateTimeOffset.UtcNow;

    /// <summary>The line text; may be empty for an image-only message.</summary>
    public string? Text { get; set; }

    /// <summary>Optional image bytes.</summary>
    public byte[]? Image { get; set; }

    /// <summary>Who sent the line, in free text. Display only, nothing keys on it.</summary>
    public string? From { get; set; }
}
