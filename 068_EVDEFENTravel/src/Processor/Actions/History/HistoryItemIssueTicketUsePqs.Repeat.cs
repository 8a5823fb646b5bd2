/*
 * Records, as a history entry, which existing PQs a ticket issuance has to use, and renders them
 * as a plain-text or HTML list. RecordAsync turns each GdsFixedPQ into a PqVisualizer snapshot and
 * stores the snapshots with the booking's GDS type in Data. ShowTitle, ShowDetails and
 * ShowHtmlDetails later read that Data back through GetData and print each snapshot.
 * CleanupPersonalDataAsync walks the same stored snapshots and saves the event only when at least
 * one of them reports a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketUsePqs : HistoryItemBase
	{
		/// <summary>
		/// Payload stored with the event; Gds picks the wording from GdsSession.PqName and is
		/// passed to every Print call on the snapshots.
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }
			public PqVisualizer[] Pqs { get; set; }
		}

		private const int Id = 5157;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemIssueTicketUsePqs()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


		/// <summary>
		/// Snapshots are built one at a time in the order of pqs, each awaited before the next. The
		/// entry is stored with the Info class and no session.
		/// </summary>
		public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsBooking book, GdsFixedPQ[] pqs, CancellationToken ct)
		{
			List<PqVisualizer> visualizers = new List<PqVisualizer>();
			foreach (var pq in pqs)
				visualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct, false, false, false));
			return Record(context, Id, ItemClass, null, new Data { Gds = book.GdsType, Pqs = visualizers.ToArray() });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// When no data can be read, the Amadeus wording is used as the fallback.
			return "Ticket issuance requires the use of existing " + GdsSession.PqName(data?.Gds ?? GdsEnum.Amadeus) + "s";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Null data or a null Pqs array gives no details; an empty array gives the "none
			// found" message instead of an empty list.
			if (data?.Pqs == null)
				return null;

			if (data.Pqs.Length == 0)
				return "No " + GdsSession.PqName(data.Gds) + "s found";

			StringBuilder s = new StringBuilder();
			s.Append(GdsSession.PqName(data.Gds));
			// Plural only when the count is not one: 1 quote gives "X to issue tickets:", 3 give
			// "Xs to issue tickets:".
			if (data.Pqs.Length != 1)
				s.Append('s');
			s.AppendLine(" to issue tickets:");

			foreach (PqVisualizer pqVisualizer in data.Pqs)
			{
				// Every quote, the first included, is preceded by a blank line and a rule of 70
				// dashes.
				s.AppendLine().Append('-', 70).AppendLine();
				pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, s);
			}

			return s.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data?.Pqs == null)
				return null;

			if (data.Pqs.Length == 0)
				return "<p>No " + GdsSession.PqName(data.Gds) + "s found</p>";

			StringBuilder s = new StringBuilder();

			HistoryHtmlStringBuilderHelper.ParagraphStart(s).Append(GdsSession.PqName(data.Gds));
			if (data.Pqs.Length != 1)
				s.Append('s');
			HistoryHtmlStringBuilderHelper.ParagraphEnd(s.Append(" to issue tickets:"));

			for (int i = 0; i < data.Pqs.Length; i++)
			{
				// The HTML form puts <hr> only between quotes, so there is none before the first.
				if (i > 0)
					s.AppendLine("<hr>");
				data.Pqs[i].Print(data.Gds, GdsPQ.DisplayFlags.All, s, 0, true);
			}

			return s.ToString();
		}

		public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// Reads historyEvent.Data directly by pattern match; any other payload type means
			// nothing to clean and no save.
			if (!(historyEvent.Data is Data data))
				return false;

			bool changed = false;

			if (data.Pqs != null)
			{
				foreach (PqVisualizer pqVisualizer in data.Pqs)
					changed |= await pqVisualizer.CleanupPersonalDataAsync(context, destroyed, ct);
			}

			if (changed)
				return await historyEvent.SaveAsync(context, ct: ct);

			return false;
		}
	}
}
