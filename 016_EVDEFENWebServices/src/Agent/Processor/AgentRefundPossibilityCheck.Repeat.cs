/*
 * Checks whether tickets can be refunded: the base invoker takes the locks, opens the GDS session
 * and runs the action that GetAction builds from these properties.
 */
using Serilog;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.API.Internal.Refunds.v3;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.ServiceProvider;
using EVDEFEN.Web.Services.Agent.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.Booking.v3.Tasks;
using EVDEFEN.Processor.Actions.v3.Task;

namespace EVDEFEN.Web.Services.Agent.Processor;

public class AgentRefundPossibilityCheck : AgentActionInvokerBase<RefundPossibilityCheckActionResultAnswer>
{
    public TesterOptionsEnum TesterOptions { get; }
    public TicketFilter Filter { get; }
    public string[] TicketNumbers { get; }
    public bool SuppressFareRefund { get; }
    public bool IgnoreFareRuleError { get; }
    public bool IgnoreFareRuleNonProcessed { get; }

    /// <summary>
    /// Title is used in the base class's log messages and in the history records it writes, such as
    /// the no-GDS-session and no-booking-lock entries.
    /// </summary>
    public override string Title => "Ticket refund possibility check";

    /// <summary>
    /// DoAsync calls this once per run, after OnBeforeStart and before any lock is taken.
    /// </summary>
    protected override ActionBase GetAction()
    {
        return new GdsRefundPossibilityCheckAction(
            TesterOptions,
            Filter,
            TicketNumbers,
            SuppressFareRefund,
            IgnoreFareRuleError,
            IgnoreFareRuleNonProcessed);
    }
}
