namespace EVDEFEN.Travel.Processor.Actions
{
	public partial class IssueTicketAction : GdsActionBase
	{
	}
}
