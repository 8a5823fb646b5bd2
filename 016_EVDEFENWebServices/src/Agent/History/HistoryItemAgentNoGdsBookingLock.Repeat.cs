using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Web.Services.Agent.History;

/// <summary>
/// A history item indicating that an external agent couldn't acquire a booking lock to execute
/// its operation.
/// </summary>
public class HistoryItemAgentNoGdsBookingLock : HistoryItemBase
{
    /// <summary>
    /// Stored events refer to this id, so changing it orphans existing history entries of this
    /// kind.
    /// </summary>
    private const int Id = 17001;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ERROR;

    /// <summary>
    /// Initializes a new instance of the <see cref="HistoryItemAgentNoGdsBookingLock"/> class.
    /// </summary>
    public HistoryItemAgentNoGdsBookingLock() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Add a new item of this type into a processing history.
    /// </summary>
    /// <param name="context">A context.</param>
    /// <param name="actionTitle">The title of the action that failed.</param>
    /// <returns>A history event corresponding to a new history item.</returns>
    public static HistoryEvent Record(DataContext context, string actionTitle)
    {
        var data = new Data { Title = actionTitle };
        var historyEvent = Record(context, Id, ItemClass, null, data);
        return historyEvent;
    }

    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // With no stored data the action name is concatenated as empty rather than failing.
        return "Failed to acquire PNR lock when attempting to execute the \"" + data?.Title +
               "\" action on the processed PNR.";
    }

    /// <summary>
    /// A container for history about this item.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// The title of a failed action.
        /// </summary>
        public required string Title { get; set; }
    }
}
