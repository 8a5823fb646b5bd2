/*
 * Records and renders a history event for a split attempt that found prices but did not rebook.
 * Unlike the other split events, Record captures the current price quotes from the pricing when
 * the event is recorded and stores them with the found evaluations. ShowDetails prints the pricing
 * parameters against a freshly reloaded booking, then the stored current quotes and the found
 * values, using full display flags.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindSplitPossibilityNoRebook : HistoryItemBase
{
	private const int Id = 4206;

	private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)100;

	public class Data
	{
		public GdsEnum Gds { get; set; }

		public string Pnr { get; set; }

		public DateTime BookDate { get; set; }

		public GdsSplitCheckPricing Pricing { get; set; }

		public GdsPQ[] Actuals { get; set; }

		public GdsEvaluation[] FoundPrices { get; set; }
	}

	public HistoryItemFindSplitPossibilityNoRebook()
		: base(Id, ItemClass, default(SpecialIndicatorEnum))
	{
	}

	/// <summary>
	/// pricing must be non-null here, because GetActuals is called on it to snapshot the current
	/// quotes for the booking.
	/// </summary>
	public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, GdsEvaluation[] foundPrices)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = book.GdsType,
			Pnr = book.PNR,
			BookDate = book.BookDate,
			Pricing = pricing,
			Actuals = pricing.GetActuals(context, book),
			FoundPrices = foundPrices
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		GdsEnum gds = data?.Gds ?? GdsEnum.Unknown;
		return GdsSession.PccName(gds) + " '" + (data?.Pricing.PCC ?? null) + "': Attempt to split did not make rebook.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder("Evaluation parameters:\n");
		// The parameters are printed against the booking as it is when the event is viewed, while
		// Actuals stay as they were when recorded.
		stringBuilder.AppendLine(data.Pricing?.ToString(context, GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate)));
		stringBuilder.Append("Current values: ");
		// Both lists go through GdsPqHelper.Display with all flags, so current and found values
		// are shown in the same layout for comparison.
		stringBuilder.AppendLine(GdsPqHelper.Display(data.Actuals, GdsPQ.DisplayFlags.All));
		stringBuilder.Append("Found values: ");
		stringBuilder.AppendLine(GdsPqHelper.Display(data.FoundPrices, GdsPQ.DisplayFlags.All));
		return stringBuilder.ToString();
	}
}
