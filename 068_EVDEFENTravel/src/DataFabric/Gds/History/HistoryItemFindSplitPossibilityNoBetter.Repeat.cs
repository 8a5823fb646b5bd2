/*
 * Records and renders a history event for a split attempt whose found fare was not better than the
 * current one. Record stores the booking's identity, the split pricing, both money values, the
 * optional percent and absolute thresholds and an optional message. ShowDetails reads the payload
 * back and builds the report line by line. Threshold lines and the message line appear only when
 * they were supplied.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindSplitPossibilityNoBetter : HistoryItemBase
{
	private const int Id = 4203;

	private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)100;

	public class Data
	{
		public GdsEnum Gds { get; set; }

		public string Pnr { get; set; }

		public DateTime BookDate { get; set; }

		public GdsSplitCheckPricing Pricing { get; set; }

		public MoneyValue Current { get; set; }

		public MoneyValue Priced { get; set; }

		public decimal? PercentThreshold { get; set; }

		public decimal? AbsoluteThreshold { get; set; }

		public string Message { get; set; }
	}

	public HistoryItemFindSplitPossibilityNoBetter()
		: base(Id, ItemClass, default(SpecialIndicatorEnum))
	{
	}

	/// <summary>
	/// message defaults to null, and a null message adds no line to the details.
	/// </summary>
	public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, MoneyValue currentValue, MoneyValue pricedValue, decimal? percentThreshold, decimal? absoluteThreshold, string message = null)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = book.GdsType,
			Pnr = book.PNR,
			BookDate = book.BookDate,
			Pricing = pricing,
			Current = currentValue,
			Priced = pricedValue,
			PercentThreshold = percentThreshold,
			AbsoluteThreshold = absoluteThreshold,
			Message = message
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		GdsEnum gds = data?.Gds ?? GdsEnum.Unknown;
		return GdsSession.PccName(gds) + " '" + (data?.Pricing.PCC ?? null) + "': Attempt to split did not return any better value.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder("Evaluation parameters:\n");
		stringBuilder.AppendLine(data.Pricing?.ToString(context, GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate)));
		stringBuilder.Append("Current fare: ");
		// Current and Priced are formatted without a null check, so both must be set when
		// recording.
		stringBuilder.AppendLine(data.Current.ToMoneyString());
		stringBuilder.Append("Found available fare: ");
		stringBuilder.AppendLine(data.Priced.ToMoneyString());
		// A null threshold leaves out its whole line rather than printing an empty value.
		if (data.PercentThreshold.HasValue)
		{
			stringBuilder.Append("Percent threshold: ");
			// The United Kingdom culture fixes the decimal separator, so a threshold of 2.5 prints
			// as "2.5%" whatever the server culture is.
			stringBuilder.Append(data.PercentThreshold.Value.ToString(CultureDomain.UnitedKingdomCultureInfo));
			stringBuilder.AppendLine("%");
		}
		if (data.AbsoluteThreshold.HasValue)
		{
			stringBuilder.Append("Absolute threshold: ");
			// The absolute threshold has no currency of its own; it borrows the currency of
			// Priced, so 20 with Priced in EUR shows the money-formatted 20, a space, then EUR.
			stringBuilder.Append(data.AbsoluteThreshold.Value.ToMoneyString());
			stringBuilder.Append(' ');
			stringBuilder.AppendLine(data.Priced.Currency);
		}
		// Blank or whitespace-only messages are skipped along with null ones.
		if (!string.IsNullOrWhiteSpace(data.Message))
		{
			stringBuilder.AppendLine(data.Message);
		}
		return stringBuilder.ToString();
	}
}
