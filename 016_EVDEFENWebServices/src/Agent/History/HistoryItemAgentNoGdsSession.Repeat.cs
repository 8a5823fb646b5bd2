using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Web.Services.Agent.History;

/// <summary>
/// A history item indicating that there is no GDS Session to execute an external agent's
/// action.
/// </summary>
public class HistoryItemAgentNoGdsSession : HistoryItemBase
{
    /// <summary>
    /// Stored events refer to this id, so changing it orphans existing history entries of this
    /// kind.
    /// </summary>
    private const int Id = 17000;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ERROR;

    /// <summary>
    /// Initializes a new instance of the <see cref="HistoryItemAgentNoGdsSession"/> class.
    /// </summary>
    public HistoryItemAgentNoGdsSession() : base(Id, ItemClass)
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
        return "No GDS session when running the \"" + data?.Title + "\" action";
    }

    /// <summary>
    /// A container for history about this item.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// The title of a failed action.
        /// </summary>
        public string Title { get; set; }
    }
}
