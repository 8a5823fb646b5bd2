/*
 * Schedules a PassengerExportAction and carries its inputs. The email, culture, filters and
 * booking ids stored here are linked by TaskActionMapping to the action's properties of the same
 * names.
 */
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Processor;

public class PassengerExportTask : GdsTaskBase
{
    public PassengerExportTask() : base(typeof(PassengerExportAction))
    {
    }

    /// <summary>
    /// This constructor chains to the parameterless one so the action type is passed to the base
    /// before the inputs are stored.
    /// </summary>
    public PassengerExportTask(String userEmail, String userCulture, PassengerTrackerFilters filters, IList<String> bookingIdList) :this()
    {
        UserEmail = userEmail;
        UserCulture = userCulture;
        Filters = filters;
        BookingIdList = bookingIdList;
    }

    [TaskActionMapping(nameof(PassengerExportAction.UserEmail))]
    public String UserEmail { get; set; }

    [TaskActionMapping(nameof(PassengerExportAction.UserCulture))]
    public String UserCulture { get; set; }

    [TaskActionMapping(nameof(PassengerExportAction.Filters))]
    public PassengerTrackerFilters Filters { get; set; }

    [TaskActionMapping(nameof(PassengerExportAction.BookingIdList))]
    public IList<String> BookingIdList { get; set; }

    public override String Description => "Passenger export";
}
