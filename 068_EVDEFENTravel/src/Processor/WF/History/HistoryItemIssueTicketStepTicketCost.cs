/*
 * Records the ticket total from an issuing step together with a per-ticket breakdown. RecordAsync
 * turns each incoming ticket into an immutable TicketInfo holding its display number, issue time
 * and total. The array is materialized, so the stored payload does not depend on the caller's
 * sequence later. The title shows the overall total, and the details list one entry per ticket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemIssueTicketStepTicketCost : HistoryItemStepBase
	{
		private const int Id = 3092;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public class TicketInfo
		{
			/// <summary>
			/// The properties are get-only, so Newtonsoft.Json must build TicketInfo through this
			/// constructor; its parameter names have to keep matching the property names for
			/// deserialization to fill them.
			/// </summary>
			[JsonConstructor]
			public TicketInfo(string ticketNo, DateTime? issued, MoneyValue total)
			{
				TicketNo = ticketNo;
				Issued = issued;
				Total = total;
			}

			public string TicketNo { get; }
			public DateTime? Issued { get; }
			public MoneyValue Total { get; }
		}

		public class Data : DataBase
		{
			public MoneyValue Total { get; set; }
			public TicketInfo[] Tickets { get; set; }
		}

		public HistoryItemIssueTicketStepTicketCost()
			: base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, MoneyValue ticketsTotal, IEnumerable<GdsTicketTiny> tickets, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Total = ticketsTotal,
				Tickets = tickets.Select(x => new TicketInfo(x.DisplayTicketNo, x.Issued, x.Total)).ToArray()
			}, ct);
		}
		
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return $"Ticket total value is {data?.Total.ToMoneyString()}";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data?.Tickets == null) return null;
			// Entries are separated by a blank line; a missing issue time or total simply leaves
			// that part empty.
			return string.Join("\n\n", data.Tickets.Select(x => $"{x.TicketNo}: {x.Issued} {x.Total?.ToMoneyString()}"));
		}
	}
}
