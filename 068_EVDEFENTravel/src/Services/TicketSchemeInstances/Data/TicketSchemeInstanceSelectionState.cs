namespace EVDEFEN.Travel.Services.TicketSchemeInstances.Data
{
	/// <summary>
	/// Which actions the document monitor may offer for a ticket's or EMD's scheme instance right
	/// now.
	/// </summary>
	public class TicketSchemeInstanceSelectionState
	{
		public string SchemeInstanceId { get; set; }

		public bool IsPossibleRunNow { get; set; }

		public bool IsPossibleMarkAsCompleted { get; set; }

		public TicketSchemeInstanceSelectionState(string schemeInstanceId)
		{
			SchemeInstanceId = schemeInstanceId;
		}
	}
}
