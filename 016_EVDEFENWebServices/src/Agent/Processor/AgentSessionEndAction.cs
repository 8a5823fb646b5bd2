using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

/// <summary>
/// The action to commit or ignore changes and then close a GDS session when finishing to process a
/// reservation.
/// </summary>
public class AgentSessionEndAction : AgentActionInvokerBase<ActionResultAnswer>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="AgentSessionEndAction"/> class.
    /// </summary>
    public AgentSessionEndAction() : base(false)
    {
    }

    /// <summary>
    /// Gets or sets a value indicating whether to save changes to a PNR before closing the GDS
    /// session.
    /// </summary>
    public bool CommitChanges { get; set; }

    /// <inheritdoc />
    public override string Title => "Stop PNR processing";

    /// <inheritdoc />
    protected override ActionBase GetAction()
    {
        // Every session end either saves or discards pending PNR changes; there is no path that
        // closes the session while leaving edits undecided.
        return CommitChanges ? new GdsCommitAction() : new GdsIgnoreAction();
    }

    /// <inheritdoc />
    protected override void OnBeforeStart(DataContext context)
    {
        // This action should not extend GDS Session's lifetime, but shorten it instead.
        OfflineDuration = null;
    }
}
