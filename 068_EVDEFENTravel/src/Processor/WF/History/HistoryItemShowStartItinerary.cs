/*
 * Renders a stored history entry for a reservation's itinerary, ticketing time limit and tickets
 * as a title, plain text and HTML. Each Show method reads the same nested Data payload from the
 * event through GetData and formats it on its own, so a layout change must be made in both detail
 * methods. No method here fills Data; these methods only read it.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio.History;
using BelbeRix.Html;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF.History
{
	[Obsolete("Use HistoryItemShowStartItineraryV2")]
	public class HistoryItemShowStartItinerary : HistoryItemStepBase
	{
		private const int Id = 3075;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemShowStartItinerary()
			: base(Id, ItemClass)
		{
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// When no payload can be read, data?.Pnr is null and string concatenation treats it as
			// empty, so the title still renders without the Pnr value.
			return "Current state of reservation " + data?.Pnr;
		}

		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;
			var retval = new StringBuilder();

			if (data.Segments != null)
			{
				retval.AppendLine("Current itinerary:");

				// Segments print in SegmentNumber order, not stored order. A non-null but empty
				// array still writes the heading and a blank line, whereas the HTML version
				// requires Length > 0.
				foreach (var seg in data.Segments.OrderBy(x => x.SegmentNumber))
				{
					retval.AppendLine(seg.ToHumanString());
				}

				retval.AppendLine();
			}


			retval.Append("Current Ticketing Time Limit (TTL): ");
			// TtlInfo is written only when a TTL exists. With no TTL the line ends in 'not
			// determined.' and TtlInfo is dropped even if it is set.
			if (data.Ttl.HasValue)
				retval.AppendFormat("{0:yyyy-MM-dd HH:mm:ss} UTC.", data.Ttl.Value).AppendLine().AppendLine(data.TtlInfo);
			else
				retval.AppendLine("not determined.");


			// TicketInfo takes precedence. A lifted comparison on a null ?.Length yields false, so
			// a null or empty TicketInfo falls through to Tickets. When both arrays have items,
			// only TicketInfo is listed.
			if (data.TicketInfo?.Length > 0)
			{
				retval.AppendLine();
				retval.AppendLine("Tickets:");
				foreach (var t in data.TicketInfo)
				{
					retval.AppendLine(t.ToString());
				}
			}
			else if (data.Tickets?.Length > 0)
			{
				retval.AppendLine();
				retval.AppendLine("Tickets:");
				foreach (var t in data.Tickets)
				{
					retval.AppendLine(t.ToString());
				}
			}


			return retval.ToString();
		}

		public override string ShowHtmlDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;
			var retval = new StringBuilder();

			const HistoryHtmlStyleEnum s = HistoryHtmlStyleEnum.Normal;

			if (data.Segments?.Length > 0)
			{
				HistoryHtmlStringBuilderHelper.Paragraph(retval, "Current itinerary:");

				foreach (var seg in data.Segments.OrderBy(x => x.SegmentNumber))
				{
					HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(retval, 1, style: s).Append(seg.ToHumanString(true)));
				}
			}


			HistoryHtmlStringBuilderHelper.ParagraphStart(retval, style: s).Append("Current Ticketing Time Limit (TTL): ");
			// The UTC label is part of the custom format string, so it follows the seconds. Unlike
			// the text version, TtlInfo below is shown whenever it is non-blank, even without a
			// TTL.
			retval.Append(data.Ttl.HasValue ? $"{data.Ttl:yyyy-MM-dd HH:mm:ss UTC}." : "not determined.");

			if (!string.IsNullOrWhiteSpace(data.TtlInfo))
			{
				HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(retval, 1, style: s).AppendPre(data.TtlInfo));
			}

			HistoryHtmlStringBuilderHelper.ParagraphEnd(retval);


			if (data.TicketInfo?.Length > 0)
			{
				HistoryHtmlStringBuilderHelper.ParagraphStart(retval, style: s).Append("Tickets:");
				foreach (var t in data.TicketInfo)
				{
					// Each line shows the ticket number, passenger index and status, with a
					// minor-styled ' (deleted)' suffix. The Tickets branch below uses
					// IsDeletedFromPnr for the same marker.
					HistoryHtmlStringBuilderHelper.LineStart(retval, 1, style: s).AppendFormat("{0}: {1} - {2}", t.DisplayTicketNo, t.PaxIndex, t.StatusString);
					if (t.IsDeleted)
						HistoryHtmlStringBuilderHelper.Text(retval, HistoryHtmlStyleEnum.Minor, " (deleted)");
					HistoryHtmlStringBuilderHelper.LineEnd(retval);
				}
				HistoryHtmlStringBuilderHelper.ParagraphEnd(retval);
			}
			else if (data.Tickets?.Length > 0)
			{
				HistoryHtmlStringBuilderHelper.ParagraphStart(retval, style: s).Append("Tickets:");
				foreach (var t in data.Tickets)
				{
					HistoryHtmlStringBuilderHelper.LineStart(retval, 1, style: s).AppendFormat("{0}: {1} - {2}", t.DisplayTicketNo, t.PaxIndex, t.StatusString);
					if (t.IsDeletedFromPnr)
						HistoryHtmlStringBuilderHelper.Text(retval, HistoryHtmlStyleEnum.Minor, " (deleted)");
					HistoryHtmlStringBuilderHelper.LineEnd(retval);
				}
				HistoryHtmlStringBuilderHelper.ParagraphEnd(retval);
			}


			return retval.ToString();
		}

		public class Data : DataBase
		{
			public string Pnr { get; set; }

			public GdsSegment[] Segments { get; set; }

			public DateTime? Ttl { get; set; }

			public string TtlInfo { get; set; }

			public GdsTicketTiny[] Tickets { get; set; }
			/// <summary>
			/// Alternative ticket list; when it has entries, both detail methods show it instead of
			/// Tickets.
			/// </summary>
			public HistoryTicketInfo[] TicketInfo { get; set; }
		}
	}
}
