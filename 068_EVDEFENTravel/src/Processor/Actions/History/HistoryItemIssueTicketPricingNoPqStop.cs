/*
 * Records a fatal event that ticket issuing was interrupted because the booking has no valid
 * stored fare, keeping a printable snapshot of every fare passed in. RecordAsync turns each
 * GdsFixedPQ into a PqVisualizer, one after another, and stores them with the booking's GDS type.
 * The plain-text and HTML detail methods print those snapshots. CleanupPersonalDataAsync scrubs
 * them and saves the event again only when something changed.
 */
using System.Collections.Generic;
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

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketPricingNoPqStop : HistoryItemBase
	{
		private const int Id = 5156;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

		public HistoryItemIssueTicketPricingNoPqStop()
			: base(Id, ItemClass) { }

		public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsBooking book, GdsFixedPQ[] pqs, CancellationToken ct)
		{
			var visualizers = new List<PqVisualizer>();

			foreach (var pq in pqs)
			{
				// Visualizers are created sequentially in input order, so the details list fares
				// in the order pqs was given; pqs must not be null.
				visualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct, false, false, false).ConfigureAwait(false));
			}

			// Record runs only after every visualizer is built; an empty pqs still records an
			// event, with an empty Pqs array.
			return Record(context, Id, ItemClass, null,
				new Data
				{
					Gds = book.GdsType,
					Pqs = visualizers.ToArray(),
				});
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A missing payload falls back to GdsEnum.Unknown for the fare name.
			return "Need " + GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown) + " to issue ticket";

		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return $"A new {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)} needs to be created due to absence of valid stored fare. Ticket issuing process is interrupted.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Pqs == null)
				return null;
			// An empty array gets its own "No ..." message, distinct from a missing payload, which
			// returns null.
			if (data.Pqs.Length == 0)
				return $"No {GdsSession.PqName(data.Gds)}s in PNR";

			StringBuilder sb = new StringBuilder();
			sb.Append(GdsSession.PqName(data.Gds));
			// Zero fares were handled above, so the plural suffix applies to two or more fares,
			// e.g. three fares give the fare name plus "s in PNR:".
			if (data.Pqs.Length != 1)
				sb.Append('s');
			sb.AppendLine(" in PNR:");
			foreach (var pq in data.Pqs)
			{
				// Every fare, including the first, is preceded by a blank line and a rule of 70
				// dashes.
				sb.AppendLine().Append('-', 70).AppendLine();
				pq.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, false);
			}
			return sb.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Pqs == null)
				return null;
			if (data.Pqs.Length == 0)
				return $"<p>No {GdsSession.PqName(data.Gds)}s in PNR</p>";

			StringBuilder sb = new StringBuilder();
			HistoryHtmlStringBuilderHelper.ParagraphStart(sb, 0, default(HistoryHtmlStyleEnum)).Append(GdsSession.PqName(data.Gds));
			if (data.Pqs.Length != 1)
				sb.Append('s');
			HistoryHtmlStringBuilderHelper.ParagraphEnd(sb.Append(" in PNR:"));
			for (var i = 0; i < data.Pqs.Length; i++)
			{
				var pq = data.Pqs[i];
				// In HTML the horizontal rule goes only between fares, not before the first one.
				if (i > 0)
					sb.AppendLine("<hr>");
				pq.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
			}
			return sb.ToString();
		}

		public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// Reads Data directly rather than through GetData; a missing payload or one of another
			// type means there is nothing to clean.
			var data = historyEvent.Data as Data;
			if (data == null)
				return false;

			bool result = false;
			if (data.Pqs != null)
			{
				foreach (var pq in data.Pqs)
				{
					// The |= operator keeps the loop running after a fare reports a change, so
					// every fare is scrubbed.
					result |= await pq.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
				}
			}
			// The event is saved only if at least one fare changed, and the save's result becomes
			// the return value.
			if (result)
				return await ((PersistentObject)historyEvent).SaveAsync(context, false, ct).ConfigureAwait(false);
			return false;
		}

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public PqVisualizer[] Pqs { get; set; }
		}
	}
}
