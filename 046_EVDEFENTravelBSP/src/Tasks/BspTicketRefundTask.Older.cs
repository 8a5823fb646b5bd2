/*
 * Carries a refund request as a queued task. The parameterless constructor binds it to
 * BspTicketRefundAction, and the three properties are mapped by TaskActionMapping onto the action
 * properties of the same names.
 */
using EVDEFEN.Tasks;
using EVDEFEN.Travel.BSP.Processor.Actions;
using EVDEFEN.Travel.Tasks;

namespace EVDEFEN.Travel.BSP.Tasks;

public class BspTicketRefundTask : GdsTaskBase
{
    public BspTicketRefundTask() : base(typeof(BspTicketRefundAction))
    {
    }

    /// <summary>
    /// Values are stored as given. Any template filling happens before this constructor is called.
    /// </summary>
    public BspTicketRefundTask(string reason, string waiverCode, string[] tickets) : this()
    {
        Reason = reason;
        WaiverCode = waiverCode;
        Tickets = tickets;
    }

    [TaskActionMapping("Reason")]
    public string Reason { get; set; }

    [TaskActionMapping("WaiverCode")]
    public string WaiverCode { get; set; }

    [TaskActionMapping("Tickets")]
    public string[] Tickets { get; set; }

    public override string Description => "BSPLink Refund Task";
}
