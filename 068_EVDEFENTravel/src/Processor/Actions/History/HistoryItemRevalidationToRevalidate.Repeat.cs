/*
 * Writes a history entry that lists the coupon and flight-segment pairs queued for revalidation,
 * before any result exists. Record stores the pairs in a Data payload. ShowDetails reads the
 * payload back and prints the pairs under a heading for each ticket, with a fixed title.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemRevalidationToRevalidate : HistoryItemBase
	{
		/// <summary>
		/// Идентификатор записи истории
		/// </summary>
		private const Int32 Id = 5102;

		/// <summary>
		/// Класс записи истории
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info |
		                                                   WorkHistoryItemClassEnum.Info |
		                                                   WorkHistoryItemClassEnum.Info;

		public HistoryItemRevalidationToRevalidate() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Uses FastRecord, which gives nothing back, unlike the result entry whose Record returns
		/// the created event.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, RevalidationPair[] toReValidate)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data {ToReValidate = toReValidate});
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Ready for coupon revalidation.";
		}

		public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// A null payload, a null array and an empty array all give no details.
			if ((data?.ToReValidate?.Length ?? 0) == 0)
				return null;

			StringBuilder response = new StringBuilder();

			response.AppendLine("Coupon segment pairs for revalidation:");

			String currentTicket = null;
			foreach (RevalidationPair pair in data.ToReValidate)
			{
				// Headings change only when the ticket number differs from the previous pair's, so
				// the pairs should be ordered by ticket to print one heading for each ticket.
				if (currentTicket != pair.Coupon.TicketNo)
				{
					response.AppendFormat("Ticket #{0}\n", pair.Coupon.TicketNo);
					currentTicket = pair.Coupon.TicketNo;
				}

				// The coupon is formatted through its default ToString here, while the result
				// entry calls ToString(false).
				response.AppendFormat("Coupon:  {0}\n", pair.Coupon);
				response.AppendFormat("Segment: {0}\n", pair.FlightSegment.ToHumanString(false));
				// The blank line separates one pair's coupon and segment lines from the next
				// pair's.
				response.AppendLine();
			}

			return response.ToString();
		}

		public class Data
		{
			public RevalidationPair[] ToReValidate { get; set; }
		}
	}
}
