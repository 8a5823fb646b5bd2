/*
 * Records that a reservation holds splitted tickets that the system will not refund. Record and
 * RecordAsync turn the tickets into display numbers and return the created event. The title
 * chooses singular or plural wording from the stored count.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemSplitTicketsFound : HistoryItemBase
	{
		/// <summary>
		/// Идентификатор записи истории
		/// </summary>
		private const Int32 Id = 5381;

		/// <summary>
		/// Класс записи истории
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error | WorkHistoryItemClassEnum.Warning;

		public HistoryItemSplitTicketsFound() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Ticket numbers become display strings when recording, so tkts and each of its items must
		/// be non-null. No GDS session is attached to this entry.
		/// </summary>
		public static HistoryEvent Record(DataContext context, GdsTicket[] tkts)
		{
			return Record(context, Id, ItemClass, null, new Data { TicketNos = tkts.Select(x => x.DisplayTicketNo).ToArray() });
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsTicket[] tkts, CancellationToken ct = default)
		{
			return RecordAsync(context, Id, ItemClass, null, new Data { TicketNos = tkts.Select(x => x.DisplayTicketNo).ToArray() }, ct);
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// The wording depends on the count: one ticket gives "ticket ... the ticket", and two
			// or more give the plural form, with the numbers joined by commas. ShowTitle reads
			// TicketNos directly and relies on the payload that Record wrote.
			if (data.TicketNos.Length == 1)
			{
				return "The reservation contains splitted ticket " + String.Join(", ", data.TicketNos) + ". The system cannot refund the ticket.";
			}

			return "The reservation contains splitted tickets " + String.Join(", ", data.TicketNos) + ". The system cannot refund tickets.";
		}

		public class Data
		{
			public String[] TicketNos { get; set; }
		}
	}
}
