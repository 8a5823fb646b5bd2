namespace EVDEFEN.Web.Services.Booking.Data;

/// <summary>
/// Which actions the dashboard may offer for a booking's scheme instance right now.
/// </summary>
public class BookingSelectionState
{
    public string SchemeInstanceId { get; set; }

    public bool IsPossibleRunNow { get; set; }

    public bool IsPossibleSetIssueTicketsAndRun { get; set; }

    public bool IsPossibleMarkAsCompleted { get; set; }

    public BookingSelectionState(string schemeInstanceId)
    {
        SchemeInstanceId = schemeInstanceId;
    }
}
