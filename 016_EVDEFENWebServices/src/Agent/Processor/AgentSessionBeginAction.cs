using System;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

/// <summary>
/// The action to set up a GDS session when starting to process a reservation. The action does not
/// change any booking.
/// </summary>
public class AgentSessionBeginAction : AgentActionInvokerBase<ActionResultAnswer>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="AgentSessionBeginAction"/> class.
    /// </summary>
    public AgentSessionBeginAction() : base(true)
    {
    }

    /// <inheritdoc />
    public override string Title => "Start PNR processing";

    /// <inheritdoc />
    protected override ActionBase GetAction()
    {
        // DummyAction changes nothing in the booking, so this action exists only to run the base
        // start-up with the extended offline duration set below.
        return new DummyAction(Title);
    }

    /// <inheritdoc />
    protected override void OnBeforeStart(DataContext context)
    {
        // Make sure the GDS session will not expire during a long-lasting operation.
        OfflineDuration = TimeSpan.FromMinutes(GDSCommonSettings.MaxOfflineMinutes);
    }
}
