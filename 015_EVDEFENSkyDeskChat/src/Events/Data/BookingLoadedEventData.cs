namespace EVDEFEN.SkyDesk.Chat.Events.Data;

/// <summary>
/// Event data for booking loaded events.
/// </summary>
public sealed class BookingLoadedEventData : EventData
{
    /// <summary>
    /// The booking id is stored as given, without any check.
    /// </summary>
    public BookingLoadedEventData(string bookingId) => BookingId = bookingId;

    public string BookingId { get; }
}
