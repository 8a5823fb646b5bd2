/*
 * Captures the reservation state at a workflow step as a trace history entry and renders it later
 * as text or HTML. RecordAsync turns a GdsBooking into a Data payload of visualizer objects for
 * segments, passengers, tickets, baggage and car segments, plus the Pnr, processing Pcc and TTL
 * values. It stores that payload with FastRecordAsync. The Show methods only read the payload and
 * leave most formatting to the visualizers. CleanupPersonalDataAsync asks each visualizer to
 * remove passenger data and then saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemShowStartItineraryV2 : HistoryItemStepBase
	{
		private const int Id = 3173;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemShowStartItineraryV2()
			: base(Id, ItemClass)
		{
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			return "Current state of reservation " + data?.Pnr;
		}


		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;

			var retval = new StringBuilder();

			// When the event has no Gds, Gds ?? 0 passes the enum's zero value to PccName. The
			// text line reads 'Assigned processing <name> <Pcc>.', while the HTML version inserts
			// 'is' between the two.
			if (!string.IsNullOrWhiteSpace(data.OpPcc))
				retval.Append("Assigned processing ").Append(GdsSession.PccName(data.Gds ?? 0)).Append(' ').Append(data.OpPcc).AppendLine(".");

			if (data.Segments != null)
			{
				retval.AppendLine("Current itinerary:");
				data.Segments.Print(retval, 1);
				retval.AppendLine();
			}

			if (data.Passengers != null)
			{
				retval.AppendLine("Passengers:");
				data.Passengers.Print(retval, 1);
				retval.AppendLine();
			}

			retval.Append("Current Ticketing Limit Time (TTL): ");

			if (data.Ttl.HasValue)
			{
				// The SSR exclusion note follows TtlInfo and is written only when a TTL exists.
				// Without a TTL the whole block reads 'not determined.'
				if (data.ExpiredSsrExclusionTime.HasValue)
					retval.AppendFormat("{0:yyyy-MM-dd HH:mm:ss} UTC.", data.Ttl.Value).AppendLine().AppendLine(data.TtlInfo).Append("Note: Some SSRs omitted from TTL calculation. Last exclusion ").Append(data.ExpiredSsrExclusionTime.Value.ToSmartStringUtc()).AppendLine(".");
				else
					retval.AppendFormat("{0:yyyy-MM-dd HH:mm:ss} UTC.", data.Ttl.Value).AppendLine().AppendLine(data.TtlInfo);
			}
			else
				retval.AppendLine("not determined.");

			if (data.CarSegments?.Count > 0)
			{
				data.CarSegments.Print(retval, 0, "Car segments:");
			}

			// Tickets is read without a null check here, in the HTML view and in cleanup. Each
			// ticket prints itself and is followed by a blank line.
			if (data.Tickets.Length > 0)
			{
				retval.AppendLine();
				retval.AppendLine("Tickets:");
				foreach (var t in data.Tickets)
				{
					t.Print(retval, 1);
					retval.AppendLine();
				}
			}

			// PaxBag takes precedence. The obsolete RequiredBaggage is printed only when PaxBag is
			// null, and RecordAsync here never sets it.
			if (data.PaxBag != null)
				data.PaxBag.Print(retval, false, 1, "Required baggage:");
			else if (data.RequiredBaggage != null)
			{
				retval.AppendLine().AppendLine("Required baggage:");
				data.RequiredBaggage.Print(retval, 1);
			}
			return retval.ToString();
		}

		public override string ShowHtmlDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;

			var retval = new StringBuilder();

			if (!string.IsNullOrWhiteSpace(data.OpPcc))
				HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(retval).Append("Assigned processing ").Append(GdsSession.PccName(data.Gds ?? 0)).Append(" is ").Append(data.OpPcc).Append('.'));

			if (data.Segments != null)
			{
				data.Segments.PrintHtml(retval, 0, "Current itinerary:");
			}

			if (data.Passengers != null)
			{
				data.Passengers.Print(retval, 0, true, "Passengers:");
			}

			// The TTL line is always written. 'UTC.' sits inside the custom format string, so it
			// follows the time.
			HistoryHtmlStringBuilderHelper.LineEnd(
			HistoryHtmlStringBuilderHelper.Text(HistoryHtmlStringBuilderHelper.LineStart(retval), HistoryHtmlStyleEnum.Minor, "Current Ticketing Time Limit (TTL): ").Append(data.Ttl.HasValue ? $"{data.Ttl:yyyy-MM-dd HH:mm:ss UTC.}" : "not determined.")
			);

			if (!string.IsNullOrWhiteSpace(data.TtlInfo))
			{
				// In HTML the SSR note depends only on TtlInfo being non-blank and the exclusion
				// time being set, not on a TTL existing. It is placed before TtlInfo rather than
				// after it.
				if (data.ExpiredSsrExclusionTime.HasValue)
					HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(retval, style: HistoryHtmlStyleEnum.Disabled).Append("Note: Some SSRs omitted from TTL calculation. Last exclusion ").Append(data.ExpiredSsrExclusionTime.Value.ToSmartStringUtc()).Append('.'));
				HistoryHtmlStringBuilderHelper.Line(retval, data.TtlInfo, 0, HistoryHtmlStyleEnum.Pre);
			}

			if (data.CarSegments?.Count > 0)
			{
				data.CarSegments.Print(retval, 0, "Car segments:", true);
			}

			if (data.Tickets.Length > 0)
			{
				// The heading switches to the singular form for exactly one ticket: Length 1 gives
				// 'Ticket:', and Length 2 gives 'Tickets:'.
				HistoryHtmlStringBuilderHelper.Paragraph(retval, data.Tickets.Length == 1 ? "Ticket:" : "Tickets:", style: HistoryHtmlStyleEnum.Minor);
				foreach (var t in data.Tickets)
				{
					t.PrintHtml(retval, 1);
				}
			}

			if (data.PaxBag != null)
				data.PaxBag.Print(retval, true, 1, "Required baggage:");
			else if (data.RequiredBaggage != null)
			{
				data.RequiredBaggage.PrintHtml(retval, 0, "Required baggage:");
			}

			return retval.ToString();
		}

		public override async Task<bool> CleanupPersonalDataAsync(BrivoLio.DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// Reads the event's Data directly instead of calling GetData. Any other payload type
			// returns false without touching or saving the event.
			var data = historyEvent.Data as Data;
			if (data == null)
				return false;

			if (data.Passengers != null)
			{
				await data.Passengers.CleanupPersonalDataAsync(context, destroyed, ct);
			}

			if (data.PaxBag != null)
			{
				await data.PaxBag.CleanupPersonalDataAsync(context, destroyed, ct);
			}

			if (data.RequiredBaggage != null)
			{
				await data.RequiredBaggage.CleanupPersonalDataAsync(context, destroyed, ct);
			}

			// Each scrub is awaited before the next one starts, and every visualizer receives the
			// same destroyed list.
			foreach (var visualizer in data.Tickets)
			{
				await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
			}

			if (data.CarSegments != null)
			{
				await data.CarSegments.CleanupPersonalDataAsync(context, destroyed, ct);
			}


			// Saves the scrubbed event and returns the save's result as this method's result.
			return await historyEvent.SaveAsync(context, false, ct);
		}

		public static async Task RecordAsync(DataContext context, GdsSession gdsSession, Step step, GdsBooking book, string operationalPcc, CancellationToken ct)
		{
			// The builder calls run one after another in initializer order, each awaited before
			// the next. RequiredBaggage is left unset.
			var data = new Data
			{
				StepId = step.Id,
				Pnr = book.PNR,
				OpPcc = operationalPcc,
				Gds = gdsSession.GDSType,
				Segments = SegmentsVisualizer.Create(context, book),
				Passengers = await PassengersVisualizer.CreateAsync(context, book, ct),
				Ttl = book.TicketingTimeLimit,
				TtlInfo = book.TicketingTimeLimitInfo,
				ExpiredSsrExclusionTime = book.ExpiredSsrExclusionTime,
				Tickets = await TicketVisualizer.CreateAsync(context, book, true, true, ct),
				PaxBag = await PaxBaggageVisualizer.RequiredAsync(context, book, ct),
				CarSegments = CarSegmentVisualizer.Create(context, book)
			};


			await FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		public class Data : DataBase
		{
			/// <summary>
			/// The required members must be set in every object initializer, as RecordAsync does.
			/// </summary>
			public required string Pnr { get; set; }
			public string OpPcc { get; set; }
			public GdsEnum? Gds { get; set; }
			public required SegmentsVisualizer Segments { get; set; }
			public required PassengersVisualizer Passengers { get; set; }
			public DateTime? Ttl { get; set; }
			public string TtlInfo { get; set; }
			public DateTime? ExpiredSsrExclusionTime { get; set; }

			public required TicketVisualizer[] Tickets { get; set; }
			[Obsolete]
			public PassengerBaggageVisualizer RequiredBaggage { get; set; }

			public PaxBaggageVisualizer PaxBag { get; set; }

			public CarSegmentVisualizer CarSegments { get; set; }
		}
	}
}
