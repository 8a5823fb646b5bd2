using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History;

/* Record: Used when Zenith Reservation Lock fails due to timeout or other reasons.
 *
 *         According to the design, we play for time: the task continues running in the background,
 *         and eventually it gets the lock and cancels it immediately.
 */
/// <EXTRACLASS>HistoryItemDisplayTicket:HistoryItem</EXTRACLASS>
public class HistoryItemTktStartNoBookLock : HistoryItemBase
{
    private const int Id = 8007;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemTktStartNoBookLock() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Has no GdsSession or step id; the scheme is looked up from the instance.
    /// </summary>
    public static HistoryEvent Record(DataContext context, SchemeInstance instance, string bookLockId, string error)
    {
        var zSch = instance.GetScheme(context);

        return Record(context, Id, ItemClass, null,
                      new Data
                      {
                          SchemeName    = zSch?.Name,
                          SchemeVersion = zSch != null ? zSch.VersionNumber : -1,
                          SchemeGuid    = zSch?.SchemeGuid ?? Guid.Empty,
                          MainItemId    = instance.MainItemId,
                          BookLockId    = bookLockId,
                          Error         = error
                      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // The title is fixed wording about timing out, even though the stored error may give a
        // different reason.
        return "Failed to lock the reservation within the allotted time.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // The details are just the raw error text, or null when there is no payload.
        return data?.Error;
    }

    public class Data
    {
        // ReSharper disable UnassignedGetOnlyAutoProperty
        public string? SchemeName    { get; set; }
        public int     SchemeVersion { get; set; }
        public Guid    SchemeGuid    { get; set; }

        public required string MainItemId { get; set; }
        public required string BookLockId { get; set; }
        public required string Error      { get; set; }
        // ReSharper restore UnassignedGetOnlyAutoProperty
    }
}
