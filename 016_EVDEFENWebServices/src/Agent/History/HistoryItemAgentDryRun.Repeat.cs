using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Web.Services.Agent.History;

/// <summary>
/// A history item indicating that an external agent ran on a PNR and that only read-only operation
/// were allowed.
/// </summary>
public class HistoryItemAgentDryRun : HistoryItemBase
{
    /// <summary>
    /// History item ids must stay unique and stable, since stored history events are matched to
    /// their item type by this number; 17000 to 17002 belong to the agent items.
    /// </summary>
    private const int Id = 17002;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.LOCAL;

    /// <summary>
    /// Initializes a new instance of the <see cref="HistoryItemAgentDryRun"/> class.
    /// </summary>
    public HistoryItemAgentDryRun() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Add a new item of this type into a processing history.
    /// </summary>
    /// <param name="context">A context.</param>
    /// <param name="actionTitle">The title of the executed action.</param>
    /// <param name="contextDryRun">
    /// <see langword="true"/> if there is a dry run for a Data Context, otherwise
    /// <see langword="false"/>.
    /// </param>
    /// <param name="gdsGlobalDryRun">
    /// <see langword="true"/> if there is a global dry run for GDS, otherwise
    /// <see langword="false"/>.
    /// </param>
    /// <returns>A history event corresponding to a new history item.</returns>
    public static HistoryEvent Record(
        DataContext context,
        string actionTitle,
        bool contextDryRun,
        bool gdsGlobalDryRun
    )
    {
        var data = new Data
        {
            Title = actionTitle,
            ContextDryRun = contextDryRun,
            GdsGlobalDryRun = gdsGlobalDryRun
        };
        var historyEvent = Record(context, Id, ItemClass, null, data);
        return historyEvent;
    }

    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload still yields a title, with an empty action name between the quotes.
        return string.Concat("The \"", data?.Title,
            "\" action is running in read-only mode. No changes will be made to the PNR.");
    }

    /// <inheritdoc />
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
        {
            // Without stored data there are no flags to report, so no details are shown.
            return null;
        }

        return
            $"Data Context Read-Only mode: {data.ContextDryRun}\nGDS Global Read-only mode: {data.GdsGlobalDryRun}";
    }

    /// <summary>
    /// A container for history about this item.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// The title of an executed action.
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// Is there a dry run for a Data Context?
        /// </summary>
        public bool ContextDryRun { get; set; }

        /// <summary>
        /// Is there a global dry run for GDS?
        /// </summary>
        public bool GdsGlobalDryRun { get; set; }
    }
}
