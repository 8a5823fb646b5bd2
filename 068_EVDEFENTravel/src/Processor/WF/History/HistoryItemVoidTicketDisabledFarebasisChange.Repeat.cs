/*
 * Logs an Info entry, id 5212, when a void would require storing a new PQ but the "Disable fare
 * basis change" setting forbids it. Record keeps the GDS type, the new evaluations and the last
 * stored PQs. ShowDetails pairs each evaluation with a stored PQ and lists the segments whose fare
 * basis would change. OnGetShortError supplies a short label for error summaries.
 */
using System;
using System.Linq;
using System.Text;
using EVDEFEN.Processor.History;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// Event informing that void failed due to "Disable fare basis change".
	/// </summary>
	public class HistoryItemVoidTicketDisabledFarebasisChange : HistoryItemBase
	{
		public class Data
		{
			public GdsEnum Gds { get; set; }

			public GdsEvaluation[] Evaluations { get; set; }

			public GdsStoredPqBase[] StoredLastPQs { get; set; }
		}

		private const int Id = 5212;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemVoidTicketDisabledFarebasisChange()
			: base(5212, WorkHistoryItemClassEnum.Info)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, GdsEvaluation[] evaluations, GdsStoredPqBase[] storedLastPQs)
		{
			// The GDS type is saved so that display can pass it to GdsSession.PqName without a
			// live session.
			Data param = new Data
			{
				Gds = gdsSession.GDSType,
				Evaluations = evaluations,
				StoredLastPQs = storedLastPQs
			};
			FastRecord(context, 5212, WorkHistoryItemClassEnum.Info, gdsSession, param);
		}

		protected override string OnGetShortError(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			return "Farebasis change when void";
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Without a payload the GDS is unknown, so a generic wording replaces the PqName-based
			// one.
			if (data == null)
			{
				return "Store of new pricing is forbidden due \"Disable fare basis change\" setting.";
			}
			return "Creation of new " + GdsSession.PqName(data.Gds) + " is forbidden due \"Disable fare basis change\" setting.";
		}

		public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data?.Evaluations == null)
			{
				return null;
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine($"Need to store a new {GdsSession.PqName(data.Gds)}.");
			GdsEvaluation[] evaluations = data.Evaluations;
			foreach (GdsEvaluation evaluation in evaluations)
			{
				// A stored PQ matches when its segment list has the same string hash as the
				// evaluation's and the two share at least one passenger index. The first such
				// match is used.
				GdsStoredPqBase gdsStoredPqBase = data.StoredLastPQs.FirstOrDefault((GdsStoredPqBase x) => x.FlightSegmentValuedDescriptors.GetStringHash() == evaluation.FlightSegmentValuedDescriptors.GetStringHash() && x.PaxIndexes.Intersect(evaluation.PaxIndexes).Any());
				if (gdsStoredPqBase == null)
				{
					// An evaluation with no matching stored PQ gets one line saying so and is
					// skipped.
					stringBuilder.AppendLine($"Cannot find {GdsSession.PqName(data.Gds)} for {evaluation.Display(GdsPQ.DisplayFlags.Brief)}");
					continue;
				}
				FlightSegmentValuedDescriptor[] flightSegmentValuedDescriptors = gdsStoredPqBase.FlightSegmentValuedDescriptors;
				foreach (FlightSegmentValuedDescriptor pqFlightSegmentValuedDescriptor in flightSegmentValuedDescriptors)
				{
					FlightSegmentValuedDescriptor flightSegmentValuedDescriptor = evaluation.FlightSegmentValuedDescriptors.First((FlightSegmentValuedDescriptor x) => x.Equals(pqFlightSegmentValuedDescriptor));
					// A change is reported only when both fare bases are non-blank and differ
					// under ordinal, case-sensitive comparison. A blank on either side is not
					// counted as a change.
					if (flightSegmentValuedDescriptor.FareBasis != pqFlightSegmentValuedDescriptor.FareBasis && !string.IsNullOrWhiteSpace(flightSegmentValuedDescriptor.FareBasis) && !string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis))
					{
						// For example, pax type ADT with count 2, Y26 stored and YLOW evaluated
						// ends the line with "ADT*2 Y26 -> YLOW".
						stringBuilder.AppendLine($"Farebasis change: {flightSegmentValuedDescriptor.ToString(false, false, default(GdsEnum), false, false, null, false, null)} {evaluation.PaxType}*{evaluation.PaxCount} {pqFlightSegmentValuedDescriptor.FareBasis} -> {flightSegmentValuedDescriptor.FareBasis}");
					}
				}
			}
			return stringBuilder.ToString();
		}
	}
}
