/*
 * Records and renders a trace history event for a split attempt whose priced results failed the
 * cabin check. Record takes the booking's identity fields, the split pricing and the failing
 * evaluations and stores them as a Data payload through FastRecord. The display methods read the
 * payload back with GetData<Data> and reload the booking from GDS, PNR and book date so that the
 * pricing parameters can be printed.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindSplitPossibilityBadCabin : HistoryItemBase
{
	/// <summary>
	/// This event id is separate from the baggage-failure id, so the two outcomes can be told apart
	/// in history.
	/// </summary>
	private const int Id = 4209;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	public class Data
	{
		public GdsEnum Gds { get; set; }

		public string Pnr { get; set; }

		public DateTime BookDate { get; set; }

		public GdsSplitCheckPricing Pricing { get; set; }

		public GdsEvaluation[] ProblemEvaluations { get; set; }
	}

	public HistoryItemFindSplitPossibilityBadCabin()
		: base(Id, ItemClass, default(SpecialIndicatorEnum))
	{
	}

	public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, GdsEvaluation[] problemEvaluations)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = book.GdsType,
			Pnr = book.PNR,
			BookDate = book.BookDate,
			Pricing = pricing,
			ProblemEvaluations = problemEvaluations
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// A missing payload gives the PCC label for GdsEnum.Unknown.
		GdsEnum gds = data?.Gds ?? GdsEnum.Unknown;
		return GdsSession.PccName(gds) + " '" + (data?.Pricing.PCC ?? null) + "': Attempt to split fail cabin check.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}
		// The text has three parts: the fixed intro, the pricing parameters (empty if Pricing is
		// null) and the deduplicated evaluations.
		return "The result of the evaluation did not pass the cabin check.\nEvaluation parameters:\n" + data.Pricing?.ToString(context, GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate)) + "\nResult of the evaluation:\n" + ShowPricedCabin(data.ProblemEvaluations);
	}

	private string ShowPricedCabin(GdsEvaluation[] prices)
	{
		if (prices == null || prices.Length == 0)
		{
			return "No prices.";
		}
		// Evaluations that share the segment hash plus fare basis key are listed once, and the
		// first occurrence is kept.
		GdsEvaluation[] distinctPrices = prices.DistinctBy((GdsEvaluation x) => FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) + x.FareBasises).ToArray();
		StringBuilder stringBuilder = new StringBuilder();
		foreach (GdsEvaluation gdsEvaluation in distinctPrices)
		{
			// There is no ProblemBaggage flag here, so each block shows only passengers, segments
			// and total.
			stringBuilder.Append(gdsEvaluation.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.NoCaptions));
			stringBuilder.AppendLine();
		}
		return stringBuilder.ToString();
	}
}
