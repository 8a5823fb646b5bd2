using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Services.Tickets.Data
{
	/// <summary>
	/// One error that the "Issue ticket" step can report, as the scheme editor lists it for the
	/// ticketing error condition: its value and its display text.
	/// </summary>
	public class TicketingError
	{
		public ExtIssueTicketError Value { get; set; }
		public string Text { get; set; }
	}
}
