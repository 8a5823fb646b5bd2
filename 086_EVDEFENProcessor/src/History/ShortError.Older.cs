namespace EVDEFEN.Processor.History;

/// <summary>
/// Error that occurs while processing the batch.
/// </summary>
/// <param name="eventTimeUtc">Event time</param>
/// <param name="error">Error description. Shortened.</param>
public class ShortError(DateTime eventTimeUtc, string error)
{
    /// <summary>
    /// Instance of error with MinValue.
    /// </summary>
    public static ShortError Empty { get; } = new ShortError(DateTime.MinValue, string.Empty);

    /// <summary>
    /// Time of the error, expected in UTC; Empty uses DateTime.MinValue.
    /// </summary>
    public DateTime EventTimeUtc { get; } = eventTimeUtc;
    /// <summary>
    /// Already shortened text; Empty uses an empty string.
    /// </summary>
    public string Error { get; } = error;
}
