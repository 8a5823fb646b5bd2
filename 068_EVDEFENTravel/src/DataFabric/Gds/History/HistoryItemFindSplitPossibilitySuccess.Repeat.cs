/*
 * Records and renders a history event for a split that can lower the booking's cost. Record stores
 * the booking's identity, the split pricing and three money values: the old total, the new total
 * and the profit. ShowDetails reads the payload back and prints the pricing parameters, the
 * evaluated suggested prices when the pricing carries any, and a closing sentence comparing the
 * totals.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindSplitPossibilitySuccess : HistoryItemBase
{
	private const int Id = 4204;

	/// <summary>
	/// This class value differs from the other split outcomes and is passed to the base constructor
	/// and to FastRecord.
	/// </summary>
	private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)50;

	public class Data
	{
		public GdsEnum Gds { get; set; }

		public string Pnr { get; set; }

		public DateTime BookDate { get; set; }

		public GdsSplitCheckPricing Pricing { get; set; }

		public MoneyValue NewTotal { get; set; }

		public MoneyValue OldTotal { get; set; }

		public MoneyValue Profit { get; set; }
	}

	public HistoryItemFindSplitPossibilitySuccess()
		: base(Id, ItemClass, default(SpecialIndicatorEnum))
	{
	}

	/// <summary>
	/// The arguments come as oldTotal then newTotal, the reverse of their order in Data, so callers
	/// must keep that order.
	/// </summary>
	public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, MoneyValue oldTotal, MoneyValue newTotal, MoneyValue profit)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = book.GdsType,
			Pnr = book.PNR,
			BookDate = book.BookDate,
			Pricing = pricing,
			NewTotal = newTotal,
			OldTotal = oldTotal,
			Profit = profit
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		GdsEnum gds = data?.Gds ?? GdsEnum.Unknown;
		return GdsSession.PccName(gds) + " '" + (data?.Pricing.PCC ?? null) + "': Split can get cost improvement.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}
		// With no pricing, or pricing without suggested prices, the Evaluated block is left out
		// and only parameters and totals are shown.
		if (data.Pricing?.SuggestedPrices == null)
		{
			return $"Evaluation parameters:\n{data.Pricing?.ToString(context, GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate))}\nNew value of {data.NewTotal.ToMoneyString()} is found against the current {data.OldTotal.ToMoneyString()} with a profit of {data.Profit.ToMoneyString()}.";
		}
		// Each suggested evaluation is printed with all display flags on its own line, and a blank
		// line separates them from the totals sentence.
		return $"Evaluation parameters:\n{data.Pricing?.ToString(context, GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate))}\nEvaluated:\n{string.Join("\n", data.Pricing?.SuggestedPrices.Select((GdsEvaluation x) => x.Display(GdsPQ.DisplayFlags.All)))}\n\nNew value of {data.NewTotal.ToMoneyString()} is found against the current {data.OldTotal.ToMoneyString()} with a profit of {data.Profit.ToMoneyString()}.";
	}
}
