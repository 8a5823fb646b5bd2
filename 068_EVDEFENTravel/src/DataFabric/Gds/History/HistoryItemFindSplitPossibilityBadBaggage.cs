/*
 * Records and renders a trace history event for a split attempt whose priced results failed the
 * baggage check. Record copies the booking's GDS type, PNR and book date, along with the split
 * pricing and the failing evaluations, into a Data payload that goes to FastRecord. ShowTitle and
 * ShowDetails read that payload back with GetData<Data>, so Record and the display methods share
 * the shape of Data. The details reload the booking by GDS, PNR and book date each time they are
 * shown.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindSplitPossibilityBadBaggage : HistoryItemBase
{
	/// <summary>
	/// Id and ItemClass go both to the base constructor and to FastRecord, which ties the stored
	/// event to this renderer.
	/// </summary>
	private const int Id = 4202;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	public class Data
	{
		public GdsEnum Gds { get; set; }

		public string Pnr { get; set; }

		public DateTime BookDate { get; set; }

		public GdsSplitCheckPricing Pricing { get; set; }

		public GdsEvaluation[] ProblemEvaluations { get; set; }
	}

	public HistoryItemFindSplitPossibilityBadBaggage()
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
		// When no payload is stored, the PCC label is built for GdsEnum.Unknown.
		GdsEnum gds = data?.Gds ?? GdsEnum.Unknown;
		return GdsSession.PccName(gds) + " '" + (data?.Pricing.PCC ?? null) + "': Attempt to split fail baggage check.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data == null)
		{
			// Without a payload there are no parameters to print, so no details are shown.
			return null;
		}
		return "The result of the evaluation did not pass the baggage check.\nEvaluation parameters:\n" + data.Pricing?.ToString(context, GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate)) + "\nResult of the evaluation:\n" + ShowPricedBaggage(data.ProblemEvaluations);
	}

	private string ShowPricedBaggage(GdsEvaluation[] prices)
	{
		// Both a null array and an empty array produce the same placeholder text.
		if (prices == null || prices.Length == 0)
		{
			return "No prices.";
		}
		// The key joins the segment-descriptor hash with the fare basis text, so two evaluations
		// over the same segments and fare basis print once; DistinctBy keeps the first of each
		// group.
		GdsEvaluation[] distinctPrices = prices.DistinctBy((GdsEvaluation x) => FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) + x.FareBasises).ToArray();
		StringBuilder stringBuilder = new StringBuilder();
		foreach (GdsEvaluation gdsEvaluation in distinctPrices)
		{
			// This is the same flag set as the cabin listing plus ProblemBaggage, so the failing
			// baggage data is shown.
			stringBuilder.Append(gdsEvaluation.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.ProblemBaggage | GdsPQ.DisplayFlags.NoCaptions));
			stringBuilder.AppendLine();
		}
		return stringBuilder.ToString();
	}
}
