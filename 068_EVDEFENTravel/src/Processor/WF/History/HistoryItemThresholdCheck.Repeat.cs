/*
 * Records a Trace entry, id 3175, holding the inputs and outcome of one threshold evaluation.
 * Record reduces the flight segments to a route string and packs everything into a
 * ThresholdVisualizer stored as the payload. The display methods delegate to that object for the
 * name, the plain text and the HTML. Unlike the other items here, Record returns the created
 * history event to its caller.
 */
using System.Linq;
using System.Text;
using EVDEFEN.Processor.History;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemThresholdCheck : HistoryItemBase
	{
		public class Data
		{
			public ThresholdVisualizer Threshold { get; set; }
		}

		private const int Id = 3175;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemThresholdCheck()
			: base(3175, WorkHistoryItemClassEnum.Trace)
		{
		}

		public static EVDEFEN.Processor.History.HistoryEvent Record(DataContext context, GdsSession gdsSession, bool? hasActualTodayPq, AmountChangeTypeEnum amountChangeType, MoneyThreshold usedThreshold, AmountTypeEnum comparedAmounts, PreviousAmountTypeEnum previousAmountType, bool isAltToReferenceUsed, MoneyValue previousValue, MoneyValue currentValue, MoneyValue increaseAbsolute, decimal increasePercentage, GdsStartActionEnum action, string currency, bool triggered, string paxType, EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor[] segmentValuedDescriptors, string message)
		{
			// Each segment becomes its departure code followed by its arrival code, joined by
			// spaces: segments LHR-JFK and JFK-LAX give "LHRJFK JFKLAX". A null or empty array
			// gives null rather than an empty string.
			string flights = ((segmentValuedDescriptors == null || segmentValuedDescriptors.Length == 0) ? null : string.Join(" ", segmentValuedDescriptors.Select((FlightSegmentValuedDescriptor x) => x.DepartureCode + x.ArrivalCode)));
			// HistoryItemBase.Record is called instead of FastRecord, and the event it returns is
			// what this method returns.
			return HistoryItemBase.Record(context, 3175, WorkHistoryItemClassEnum.Trace, gdsSession, new Data
			{
				Threshold = new ThresholdVisualizer(hasActualTodayPq, amountChangeType, usedThreshold, comparedAmounts, previousAmountType, isAltToReferenceUsed, previousValue, currentValue, increaseAbsolute, increasePercentage, action, currency, triggered, paxType, flights, message)
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// GetName supplies the quoted threshold name; a missing payload falls back to a
			// generic title.
			if (data?.Threshold != null)
			{
				return "Checking the \"" + data.Threshold.GetName() + "\" threshold.";
			}
			return "Threshold check.";
		}

		public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data?.Threshold == null)
			{
				return null;
			}
			// Print appends plain text into the builder. ShowHtmlDetails below follows the same
			// pattern with PrintHtml and also returns null when there is no threshold.
			StringBuilder stringBuilder = new StringBuilder();
			data.Threshold.Print(stringBuilder);
			return stringBuilder.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data?.Threshold == null)
			{
				return null;
			}
			StringBuilder stringBuilder = new StringBuilder();
			data.Threshold.PrintHtml(stringBuilder);
			return stringBuilder.ToString();
		}
	}
}
