/*
 * Records and renders a workflow history entry that explains why GDS tickets were not voided.
 * RecordAsync builds a Data payload and saves it through FastRecord. The payload holds the
 * non-void conditions and two ticket lists, one for tickets rejected by coupon status and one for
 * filtered tickets. For each ticket it stores the display number, the PCC, the local issue date,
 * and the issuing office's void period and current local time. ShowTitle names the ticket only
 * when the four arrays hold exactly one item between them. ShowDetails writes one block for each
 * non-empty array, in the order Tickets, NonVoidConditions, StatusTickets, FilterTickets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStepGdsVoidTicketsNotInVoidPeriod : HistoryItemStepBase
{
	/// <summary>
	/// Snapshot of one ticket at record time. VoidPeriod and PccNow stay null when the issue office
	/// could not be resolved.
	/// </summary>
	public class TicketData
	{
		public string TicketNumber { get; set; }

		public string Pcc { get; set; }

		public DateTime? Issued { get; set; }

		public DateTime? PccNow { get; set; }

		public VoidPeriodEnum? VoidPeriod { get; set; }
	}

	/// <summary>
	/// Payload stored with the entry. RecordAsync leaves each array either null or non-empty, never
	/// an empty array.
	/// </summary>
	public class Data : DataBase
	{
		public TicketData[] Tickets { get; set; }

		public VoidConditions[] NonVoidConditions { get; set; }

		public TicketData[] StatusTickets { get; set; }

		public TicketData[] FilterTickets { get; set; }
	}

	/// <summary>
	/// The constructor and RecordAsync pass WorkHistoryItemClassEnum.Info; keep it equal to ItemClass.
	/// </summary>
	private const int Id = 3151;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemStepGdsVoidTicketsNotInVoidPeriod()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	/// <summary>
	/// Both ticket lists are fully resolved before FastRecord runs, StatusTickets before
	/// FilterTickets. A null nonVoidConditions stays null in the payload.
	/// </summary>
	public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsActionStepBase step, IEnumerable<VoidConditions> nonVoidConditions, IEnumerable<GdsTicket> notToVoidFilter, IEnumerable<GdsTicket> notToVoidStatus, CancellationToken ct)
	{
		FastRecord(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			StepId = step.Id,
			NonVoidConditions = nonVoidConditions?.ToArray(),
			StatusTickets = await GetTicketData(notToVoidStatus).ConfigureAwait(continueOnCapturedContext: false),
			FilterTickets = await GetTicketData(notToVoidFilter).ConfigureAwait(continueOnCapturedContext: false)
		});
		// Tickets are handled one at a time, with the office, issue date and office time awaited
		// in sequence for each ticket. A null sequence gives null.
		async Task<TicketData[]> GetTicketData(IEnumerable<GdsTicket> tickets)
		{
			TicketData[] result;
			if (tickets == null)
			{
				result = null;
			}
			else
			{
				List<TicketData> list = new List<TicketData>();
				foreach (GdsTicket ticket in tickets)
				{
					// When no issue office is found, GetLocalTimeAsync is skipped and VoidPeriod
					// and PccNow are left null.
					GdsOfficeInfo gdsOfficeInfo = await ticket.GetIssueOfficeAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false);
					list.Add(new TicketData
					{
						TicketNumber = ticket.DisplayTicketNo,
						Pcc = ticket.PCC,
						Issued = await ticket.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false),
						VoidPeriod = gdsOfficeInfo?.VoidPeriod,
						PccNow = (gdsOfficeInfo != null) ? (await gdsOfficeInfo.GetLocalTimeAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false)) : null
					});
				}
				// An empty sequence becomes null rather than an empty array, so the Length > 0
				// checks in ShowDetails treat it as absent.
				result = ((list.Count > 0) ? list.ToArray() : null);
			}
			return result;
		}
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		string text = data?.GetTitle(historyEvent.GetScheme(context));
		// Example: a single filtered ticket and nothing else totals 1, so the title names it. One
		// status ticket plus one non-void condition totals 2 and gives the generic sentence.
		if (data == null || (data.Tickets?.Length ?? 0) + (data.NonVoidConditions?.Length ?? 0) + (data.FilterTickets?.Length ?? 0) + (data.StatusTickets?.Length ?? 0) != 1)
		{
			return text + ": Tickets are not eligible for void.";
		}
		// If the only item is a non-void condition, all three ticket arrays are null, ticketData
		// is null and the number is left blank.
		TicketData ticketData = data.Tickets?.FirstOrDefault() ?? data.FilterTickets?.FirstOrDefault() ?? data.StatusTickets?.FirstOrDefault();
		return (text + ": Ticket " + ticketData?.TicketNumber + " is not eligible for void.").NormalizeSpaces();
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		if (data.Tickets?.Length > 0)
		{
			stringBuilder.AppendLine((data.Tickets.Length == 1) ? "Cannot VOID ticket as the void period has expired." : "Cannot VOID tickets as the void period has expired.");
			// Tickets are grouped by PCC in first-seen order. Only the first ticket of each group
			// supplies the void period and local time printed for that office.
			string[] officeIds = data.Tickets.Select((TicketData x) => x.Pcc).Distinct().ToArray();
			foreach (string officeId in officeIds)
			{
				stringBuilder.AppendLine();
				TicketData[] officeTickets = data.Tickets.Where((TicketData x) => x.Pcc == officeId).ToArray();
				TicketData ticketData = officeTickets[0];
				// Any void period other than these two adds no line.
				switch (ticketData.VoidPeriod)
				{
				case VoidPeriodEnum.SameDay:
					stringBuilder.AppendFormat("Void period for {0} is within same day.", officeId).AppendLine();
					break;
				case VoidPeriodEnum.WithinOneBusinessDay:
					stringBuilder.AppendFormat("Void period for {0} is within one business day.", officeId).AppendLine();
					break;
				}
				if (ticketData.PccNow.HasValue)
				{
					stringBuilder.AppendFormat("{0} local time: {1:yyyy-MM-dd HH:mm}", officeId, ticketData.PccNow).AppendLine();
				}
				foreach (TicketData ticket in officeTickets)
				{
					stringBuilder.Append(ticket.TicketNumber);
					if (ticket.Issued.HasValue)
					{
						// A midnight time of day is printed as a date only. Any other issue time
						// is printed with hours and minutes, labelled as point-of-issue time.
						if (ticket.Issued.Value.TimeOfDay == TimeSpan.Zero)
						{
							stringBuilder.AppendFormat(" issued: {0:yyyy-MM-dd}", ticket.Issued);
						}
						else
						{
							stringBuilder.AppendFormat(" issued (point of issue time): {0:yyyy-MM-dd HH:mm}", ticket.Issued);
						}
					}
					stringBuilder.AppendLine();
				}
			}
			stringBuilder.AppendLine();
		}
		if (data.NonVoidConditions?.Length > 0)
		{
			VoidConditions[] nonVoidConditions = data.NonVoidConditions;
			foreach (VoidConditions voidConditions in nonVoidConditions)
			{
				stringBuilder.Append("Ticket ").Append(voidConditions.TicketNo)
					.AppendLine();
				// Conditions are formatted by the helper of HistoryItemStepGdsVoidTicketsDisabled,
				// so both entries render them alike.
				HistoryItemStepGdsVoidTicketsDisabled.AddVoidConditions(stringBuilder, voidConditions);
				stringBuilder.AppendLine();
			}
		}
		if (data.StatusTickets?.Length > 0)
		{
			stringBuilder.AppendLine((data.StatusTickets.Length == 1) ? "Unable to VOID ticket due to coupon status." : "Unable to VOID tickets due to coupon status.");
			TicketData[] statusTickets = data.StatusTickets;
			foreach (TicketData ticketData3 in statusTickets)
			{
				stringBuilder.AppendLine(ticketData3.TicketNumber);
			}
			stringBuilder.AppendLine();
		}
		if (data.FilterTickets?.Length > 0)
		{
			stringBuilder.AppendLine((data.FilterTickets.Length == 1) ? "Unable to VOID ticket because it has been filtered." : "Unable to VOID tickets because it has been filtered.");
			TicketData[] filterTickets = data.FilterTickets;
			foreach (TicketData ticketData4 in filterTickets)
			{
				stringBuilder.AppendLine(ticketData4.TicketNumber);
			}
			stringBuilder.AppendLine();
		}
		return stringBuilder.ToString();
	}
}
