/*
 * Logs an informational entry when a cancellation request arrives while the step is waiting for a
 * booking lock. Record looks up the instance's scheme and stores its name, version and GUID
 * together with the main item id and the lock id; the title is fixed text and no details view is
 * defined.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History;

/* Record: Used when Zenith Reservation Lock receives Cancellation request.
 */
/// <EXTRACLASS>HistoryItemDisplayTicket:HistoryItem</EXTRACLASS>
public class HistoryItemTktStartStepCancellationOnBookLock : HistoryItemBase
{
    private const int Id = 8006;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemTktStartStepCancellationOnBookLock() : base(Id, ItemClass)
    {
    }

    public static HistoryEvent Record(DataContext context, SchemeInstance instance, string bookLockId)
    {
        // The scheme may be missing; in that case the version is stored as -1 and the GUID as
        // Guid.Empty, while the name stays null.
        var zSch = instance.GetScheme(context);

        return Record(context, Id, ItemClass, null,
                      new Data
                      {
                          SchemeName    = zSch?.Name,
                          SchemeVersion = zSch != null ? zSch.VersionNumber : -1,
                          SchemeGuid    = zSch?.SchemeGuid ?? Guid.Empty,
                          MainItemId    = instance.MainItemId,
                          BookLockId    = bookLockId
                      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cancellation request received while getting a booking lock.";
    }

    /// <summary>
    /// Plain payload that does not derive from DataBase, so it has no StepId, unlike the step-based
    /// items in this folder.
    /// </summary>
    public class Data
    {
        // ReSharper disable UnassignedGetOnlyAutoProperty
        public string? SchemeName    { get; set; }
        /// <summary>
        /// -1 when no scheme was found at record time.
        /// </summary>
        public int     SchemeVersion { get; set; }
        public Guid    SchemeGuid    { get; set; }

        /// <summary>
        /// Lock id and main item id are stored as given.
        /// </summary>
        public string? MainItemId { get; set; }
        public string? BookLockId { get; set; }
        // ReSharper restore UnassignedGetOnlyAutoProperty
    }
}
