/*
 * Records an Error history entry, id 3071, when passengers are priced more than once on the same
 * segment, and lays out the duplicates. Record stores the booking keys (GDS, PNR, booking date and
 * home PCC), the passenger-segment pairs and the quotes involved. ShowDetails loads the booking
 * again from those keys to turn passenger indexes into names, groups the pairs by passenger, then
 * lists the quotes and ends with an instruction.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Incidents;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepHasDoublePricedPaxOnSeg: HistoryItemStepBase
	{
		public class Data : DataBase
		{
			#region Properties

			public GdsEnum Gds { get; set; }
			public string Pnr { get; set; }
			public DateTime BookDate { get; set; }
			public string HomePcc { get; set; }
			public GdsFixedPQ[] Pqs { get; set; }
			public PaxOnSegment[] PaxOnSegments { get; set; }

			#endregion
		}

		private const int Id = 3071;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStartStepHasDoublePricedPaxOnSeg() : base(Id, ItemClass) { }
		
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsBooking book, PaxOnSegment[] paxOnSegments, GdsFixedPQ[] pqs)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Gds = gdsSession.GDSType,
				Pnr = book.PNR,
				BookDate = book.BookDate,
				HomePcc = book.HomePCC,
				PaxOnSegments = paxOnSegments,
				Pqs = pqs,
			});
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			return "Double priced PAX";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return "Double pricing detected in " + GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown) + "s.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data?.PaxOnSegments == null)
				return null;
			// If the booking can't be loaded, paxes stays null and each name falls back to its
			// passenger index.
			GdsPassenger[] paxes = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, editMode: false, homePcc: data.HomePcc)?.GetPassengers(context, false);
			// Grouping by passenger index: the pairs (1, seg 2), (1, seg 1) and (2, seg 1) give
			// passenger 1 with segments 1 and 2, then passenger 2.
			var grouped = data.PaxOnSegments.GroupBy(x => x.PaxIndex);
			StringBuilder b = new StringBuilder("Excessive evaluation:\n");
			foreach (var info in grouped)
			{
				string paxIndex = info.Key;
				string paxName = paxes?.FirstOrDefault(x => paxIndex == x.PaxIndex)?.FullName;
				// The index itself is used as the label when no passenger with that index is
				// found.
				if (paxName == null)
					paxName = paxIndex;
				b.AppendLine(paxName);
				// Each passenger's segments are listed in ascending segment number, one
				// tab-indented line each.
				foreach (var key in info.OrderBy(x => x.SegmentDescriptor.SegmentNumber))
					b.AppendFormat("\t{0}\r\n", key.SegmentDescriptor.ToString(true, false, data.Gds));
			}
			b.AppendLine();
			// The heading depends on how many quotes there are: more than one gives "Conflicting",
			// exactly one gives "Problem", and zero gives no heading.
			if (data.Pqs.Length > 1)
				b.AppendLine($"Conflicting {GdsSession.PqName(data.Gds)}s:");
			else if (data.Pqs.Length == 1)
				b.AppendLine($"Problem {GdsSession.PqName(data.Gds)}:");
			foreach (GdsFixedPQ pq in data.Pqs)
			{
				b.AppendLine(pq.Display(GdsPQ.DisplayFlags.All, 0, " "));
			}
			b.AppendLine();
			b.Append("Please create and store new pricing, then restart PNR processing.");
			return b.ToString();
		}
	}
}
