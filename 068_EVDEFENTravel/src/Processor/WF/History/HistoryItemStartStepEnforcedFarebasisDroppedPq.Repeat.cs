/*
 * Records a history entry listing the price quotes created when an enforced fare basis was
 * dropped, and shows them as text or HTML. RecordAsync turns each fixed quote into a PqVisualizer
 * before storing the list with FastRecord under id 3108 as Info. Both display methods walk that
 * stored array. CleanupPersonalDataAsync hands the cleanup to each visualizer and saves the event
 * only when all of them succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Query;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF.Step;
using EVDEFEN.Incidents;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepEnforcedFarebasisDroppedPq: HistoryItemStepBase
	{
		public class Data : DataBase
		{
			#region Properties

			public GdsEnum Gds { get; set; }
			public PqVisualizer[] Pqs { get; set; }

			#endregion
		}

		private const int Id = 3108;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepEnforcedFarebasisDroppedPq(): base(Id, ItemClass)
		{ }

		public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsBooking book, GdsFixedPQ[] pqs, CancellationToken ct)
		{
			List<PqVisualizer> visualizers = new List<PqVisualizer>();
			foreach (GdsFixedPQ pq in pqs)
			{
				// Each visualizer is awaited before the next is built, so their order matches the
				// input pqs array.
				visualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct, merge: true));
			}

			// An empty pqs array still records an entry, with an empty Pqs array.
			FastRecord(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id, Gds = gdsSession.GDSType, Pqs = visualizers.ToArray() });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// The quote name comes from the stored GDS, or from GdsEnum.Unknown when there is no
			// data.
			return "New " + GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown) + " created in connection with the cancellation of the specific fare base usage.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Missing data or a null quote list produces no details.
			if (data?.Pqs == null)
				return null;
			StringBuilder b = new StringBuilder();
			foreach (PqVisualizer pqV in data.Pqs)
			{
				// In the plain-text form, each quote is printed with all display flags and
				// followed by a blank line.
				pqV.Print(data.Gds, GdsPQ.DisplayFlags.All, b, 0, false);
				b.AppendLine();
			}
			return b.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data?.Pqs == null)
				return null;
			StringBuilder b = new StringBuilder();
			for (int i = 0; i < data.Pqs.Length; ++i)
			{
				// The HTML form puts a paragraph of 70 dashes between quotes, so two quotes get
				// one separator and a single quote gets none.
				if (i > 0)
					b.ParagraphStart().Append('-', 70).ParagraphEnd();
				PqVisualizer pqV = data.Pqs[i];
				pqV.Print(data.Gds, GdsPQ.DisplayFlags.All, b, 0, true);
			}
			return b.ToString();
		}

		public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			if (!(historyEvent.Data is Data data))
				return false;
			if (data.Pqs != null)
			{
				foreach (PqVisualizer visualizer in data.Pqs)
				{
					// Stops at the first visualizer whose cleanup fails and returns false, so the
					// event is not saved.
					if (!await visualizer.CleanupPersonalDataAsync(context, destroyed, ct))
						return false;
				}
			}
			// Reached only after every visualizer has been cleaned. A null Pqs list comes straight
			// here.
			return await historyEvent.SaveAsync(context, ct: ct);
		}
	}
}
