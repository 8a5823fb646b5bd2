/*
 * Describes an Error history entry, id 3041, for a reservation holding tickets issued in exchange
 * for other tickets. It shows a fixed title and a details text that lists the stored ticket
 * numbers.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
	[Obsolete]
	public class HistoryItemStartStepHasExchangedTickets : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			#region Properties

			public string[] TicketNumbers { get; set; }

			#endregion
		}

		private const int Id = 3041;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepHasExchangedTickets(): base(Id, ItemClass)
		{ }
		
		/// <summary>
		/// The title does not read stored data.
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Ticket issued in exchange exists.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Null when no ticket numbers are stored. Otherwise the numbers appear one per line,
			// between the explanation and the note about unsupported scheme types.
			return data?.TicketNumbers == null ? null :
				"Processing of reservation has been stopped as the system detected the " +
				"following tickets issued in exchange for other tickets:\n" +
				string.Join("\r\n", data.TicketNumbers) +
				"\nSchemes of \"PNR pricing\" type do not support reservations that contain exchanged tickets.";
		}
	}
}
