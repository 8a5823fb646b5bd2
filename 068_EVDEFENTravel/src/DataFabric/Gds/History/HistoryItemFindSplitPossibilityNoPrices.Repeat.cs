/*
 * Records and renders a history event for a split attempt whose response held no values. Record
 * stores the booking's GDS, PNR and book date, the split pricing and an error string. The display
 * methods read that payload back with GetData<Data>, and the details reload the booking to print
 * the pricing parameters, followed by the error.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindSplitPossibilityNoPrices : HistoryItemBase
{
	private const int Id = 4201;

	/// <summary>
	/// The numeric class value is passed unchanged to the base constructor and to FastRecord.
	/// </summary>
	private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)100;

	public class Data
	{
		public GdsEnum Gds { get; set; }

		public string Pnr { get; set; }

		public DateTime BookDate { get; set; }

		public GdsSplitCheckPricing Pricing { get; set; }

		public string Error { get; set; }
	}

	public HistoryItemFindSplitPossibilityNoPrices()
		: base(Id, ItemClass, default(SpecialIndicatorEnum))
	{
	}

	public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, string error)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = book.GdsType,
			Pnr = book.PNR,
			BookDate = book.BookDate,
			Pricing = pricing,
			Error = error
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		GdsEnum gds = data?.Gds ?? GdsEnum.Unknown;
		return GdsSession.PccName(gds) + " '" + (data?.Pricing.PCC ?? null) + "': Attempt to split did not return values in response.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}
		// A null Pricing leaves only a newline before the error.
		return data.Pricing?.ToString(context, GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate)) + "\n" + data.Error;
	}
}
