/*
 * A queued task that carries a BSPLink refund's reason, waiver code and ticket numbers. Its base
 * constructor binds it to BspTicketRefundAction, and each TaskActionMapping names the action
 * property that receives the value.
 */
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.BSP.Processor.Actions;
using EVDEFEN.Travel.Tasks;
using BrivoLio;
using BrivoLio.PublicSettings;
using BrivoLio.Settings;
using BrivoLio.Templates;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric;
using Serilog;

namespace EVDEFEN.Travel.BSP.Tasks;
public class BspTicketRefundTask : GdsTaskBase
{
	#region Construction
	public BspTicketRefundTask()
		: base(typeof(BspTicketRefundAction))
	{
	}
	public BspTicketRefundTask(string reason, string waiverCode, string[] tickets)
		: this()
	{
		this.Reason = reason;
		this.WaiverCode = waiverCode;
		this.Tickets = tickets;
	}
	#endregion

	#region Properties
	/// <summary>
	/// The mapping names match the Reason, WaiverCode and Tickets properties of
	/// BspTicketRefundAction, so renaming one side breaks the binding.
	/// </summary>
	[TaskActionMapping("Reason")]
	public string Reason { get; set; }
	[TaskActionMapping("WaiverCode")]
	public string WaiverCode { get; set; }
	[TaskActionMapping("Tickets")]
	public string[] Tickets { get; set; }
	#endregion

	#region Overrides of TaskBase
	public override string Description
	{
		get { return "BSPLink Refund Task"; }
	}
	#endregion
}
