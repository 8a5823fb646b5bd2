using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// The ticket details a history entry keeps about one ticket (stored with the event data).
	/// </summary>
	public class HistoryTicketInfo
	{
		[JsonConstructor]
		public HistoryTicketInfo(string displayTicketNo, string paxIndex, string statusString, bool isDeleted, string pcc, string syncState, string lastSyncError)
		{
			DisplayTicketNo = displayTicketNo;
			PaxIndex = paxIndex;
			StatusString = statusString;
			IsDeleted = isDeleted;
			Pcc = pcc;
			SyncState = syncState;
			LastSyncError = lastSyncError;
		}

		public string DisplayTicketNo { get; }
		public string PaxIndex { get; }
		public string StatusString { get; }
		public bool IsDeleted { get; }
		public string Pcc { get; }
		public string SyncState { get; }
		public string LastSyncError { get; }

		/// <summary>
		/// "ticket: pax - status", with " (deleted)" for a ticket deleted from the PNR.
		/// </summary>
		public override string ToString()
		{
			return $"{DisplayTicketNo}: {PaxIndex} - {StatusString}{(IsDeleted ? " (deleted)" : "")}";
		}
	}
}
