/*
 * Records an error event that interrupts ticket issuing because no stored fare is active for
 * today, and keeps a snapshot of the fare records passed in. RecordAsync wraps each GdsFixedPQ in
 * a PqVisualizer and saves them with the booking's GDS type. The short error and the title depend
 * only on that GDS. ShowDetails prints the snapshots as text and ShowHtmlDetails prints them as
 * HTML. CleanupPersonalDataAsync asks each snapshot to remove passenger data and persists the
 * event only when one reports a change.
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
	public class HistoryItemIssueTicketPricingNoTodayStop : HistoryItemBase
	{
		private const int Id = 5089;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public PqVisualizer[] Pqs { get; set; }
		}

		public HistoryItemIssueTicketPricingNoTodayStop()
			: base(Id, ItemClass)
		{
		}

		public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsBooking book, GdsFixedPQ[] pqs, CancellationToken ct)
		{
			var visualizers = new List<PqVisualizer>();
			// The records are awaited sequentially, so the stored array matches the order of pqs.
			foreach (var pq in pqs)
				visualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
			// The event is recorded only once every visualizer exists. An exception or
			// cancellation earlier means nothing is recorded.
			return Record(context, Id, ItemClass, null, new Data { Gds = book.GdsType, Pqs = visualizers.ToArray() });
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// When there is no data, the term comes from default(GdsEnum).
			return "Need " + GdsSession.PqName(data?.Gds ?? default(GdsEnum)) + " to issue ticket";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return "A new " + GdsSession.PqName(data?.Gds ?? default(GdsEnum)) + " needs to be created due to absence of active today's' stored fare. Ticket issuing process is interrupted.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Pqs == null)
				return null;
			// A null array gives no details. An empty array instead states explicitly that the PNR
			// holds none.
			if (data.Pqs.Length == 0)
				return "No " + GdsSession.PqName(data.Gds) + "s in PNR";
			var sb = new StringBuilder();
			sb.Append(GdsSession.PqName(data.Gds));
			// A plural "s" is added for two or more records. Example: 2 records give "<term>s in
			// PNR:".
			if (data.Pqs.Length != 1)
				sb.Append('s');
			sb.AppendLine(" in PNR:");
			foreach (var pq in data.Pqs)
			{
				// Every record, the first included, is preceded by a blank line and a 70-dash
				// separator.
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
			// The index is used so that <hr> appears only between records and never before the
			// first one.
			for (var i = 0; i < data.Pqs.Length; i++)
			{
				if (i > 0)
					sb.AppendLine("<hr>");
				// The final argument, true here and false in ShowDetails, is the only difference
				// between the two print calls.
				data.Pqs[i].Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
			}
			return sb.ToString();
		}

		public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// Reads historyEvent.Data directly. If it is null or not this item's Data type, the
			// method returns false without saving.
			if(!(historyEvent.Data is Data data))
				return false;
			var result = false;
			if (data.Pqs != null)
			{
				foreach(var visualizer in data.Pqs)
					result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
			}
			// The event is saved only when something changed, and the method passes on the result
			// of SaveAsync.
			if (result)
				return await historyEvent.SaveAsync(context, ct: ct);
			return false;
		}
	}
}
