using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// Checks that the bookings of an office (or the given bookings) are ticketed before their route
/// starts, and alerts AlertTo about those that are not.
/// </summary>
public class CheckBookingTicketsIssuingBeforeRouteStartTask : TaskBase
{
    public CheckBookingTicketsIssuingBeforeRouteStartTask()
        : base(typeof(CheckBookingTicketsIssuingBeforeRouteStartAction))
    {
    }

    /// <summary>
    /// The properties are mapped onto the action, so their names must match members of
    /// CheckBookingTicketsIssuingBeforeRouteStartAction.
    /// </summary>
    [TaskActionMapping]
    public int HoursToCheck { get; set; }

    [TaskActionMapping]
    public string[] BookingIds { get; set; }

    [TaskActionMapping]
    public bool CheckAllPossible { get; set; }

    [TaskActionMapping]
    public string OfficeId { get; set; }

    [TaskActionMapping]
    public string[] AlertTo { get; set; }

    public override string Description => "Check booking tickets issuing before route start";
}
