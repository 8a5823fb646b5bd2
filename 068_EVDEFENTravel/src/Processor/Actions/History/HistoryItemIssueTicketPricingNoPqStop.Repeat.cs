/*
 * Records an error event that halts ticket issuing because no valid stored fare exists, and keeps
 * a snapshot of each fare record passed in. RecordAsync builds one PqVisualizer per GdsFixedPQ and
 * stores them together with the booking's GDS type. The title and the short error use only the
 * GDS. ShowDetails and ShowHtmlDetails print each visualizer as plain text or as HTML.
 * CleanupPersonalDataAsync lets each stored visualizer remove passenger data, and saves the event
 * only when something changed.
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
using static BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketPricingNoPqStop : HistoryItemBase
	{
		private const int Id = 5156;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public class Data
		{
			public GdsEnum Gds { get; set; }
			/// <summary>
			/// These snapshots live in the event data, so the details can be rendered from the
			/// event alone.
			/// </summary>
			public PqVisualizer[] Pqs { get; set; }
		}

		public HistoryItemIssueTicketPricingNoPqStop()
			: base(Id, ItemClass)
		{
		}

		public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsBooking book, GdsFixedPQ[] pqs, CancellationToken ct)
		{
			var visualizers = new List<PqVisualizer>();
			// Visualizers are created one at a time, each awaited before the next, so the list
			// keeps the order of pqs.
			foreach (var pq in pqs)
				visualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
			// Record runs only after every visualizer has been built, so an exception or
			// cancellation in CreateAsync leaves no event recorded.
			return Record(context, Id, ItemClass, null, new Data { Gds = book.GdsType, Pqs = visualizers.ToArray() });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// With no data, default(GdsEnum) chooses the term used in the title.
			return $"A new {GdsSession.PqName(data?.Gds ?? default(GdsEnum))} needs to be created due to absence of valid stored fare. Ticket issuing process is interrupted.";
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return "Need " + GdsSession.PqName(data?.Gds ?? default(GdsEnum)) + " to issue ticket";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Pqs == null)
				return null;
			// An empty array is not treated like null. It produces an explicit "none in PNR"
			// message, while null produces no details at all.
			if (data.Pqs.Length == 0)
				return "No " + GdsSession.PqName(data.Gds) + "s in PNR";
			var sb = new StringBuilder();
			sb.Append(GdsSession.PqName(data.Gds));
			// The term is made plural for two or more records. Example: 1 record gives "<term> in
			// PNR:", and 3 records give "<term>s in PNR:".
			if (data.Pqs.Length != 1)
				sb.Append('s');
			sb.AppendLine(" in PNR:");
			foreach (var pq in data.Pqs)
			{
				// A blank line and a 70-dash rule come before every record, including the first.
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
				return "<p>No " + GdsSession.PqName(data.Gds) + "s in PNR</p>";
			var sb = new StringBuilder();
			ParagraphStart(sb).Append(GdsSession.PqName(data.Gds));
			if (data.Pqs.Length != 1)
				sb.Append('s');
			ParagraphEnd(sb.Append(" in PNR:"));
			// The index loop lets the HTML version place an <hr> only between records, not before
			// the first one.
			for (var i = 0; i < data.Pqs.Length; i++)
			{
				if (i > 0)
					sb.AppendLine("<hr>");
				// This call differs from the plain-text version only in its final argument, which
				// is true here.
				data.Pqs[i].Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
			}
			return sb.ToString();
		}

		public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// Data is read directly instead of through GetData. An event whose data is null or of
			// another type is left untouched, and the method returns false.
			if(!(historyEvent.Data is Data data))
				return false;
			var result = false;
			if (data.Pqs != null)
			{
				foreach(var visualizer in data.Pqs)
					result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
			}
			// The event is saved only when some visualizer changed, and the method then returns
			// the result of SaveAsync.
			if (result)
				return await historyEvent.SaveAsync(context, ct: ct);
			return false;
		}
	}
}
