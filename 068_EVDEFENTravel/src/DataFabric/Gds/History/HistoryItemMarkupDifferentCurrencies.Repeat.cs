/*
 * Records, as an error, that a markup in a currency other than the office's currency was refused.
 * Record stores the GDS type, office, office currency and markup value. The title is fixed text.
 * The details compare the two currencies from the payload.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemMarkupDifferentCurrencies : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		public string Currency { get; set; }
		public BrivoLio.MoneyValue Markup { get; set; }
	}

	const int Id = 4115;
	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

	public HistoryItemMarkupDifferentCurrencies()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	/// <summary>
	/// The office currency arrives as officeCurrency and is stored as Currency; the markup keeps
	/// its MoneyValue type.
	/// </summary>
	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string pcc, string officeCurrency, BrivoLio.MoneyValue markup)
		=> FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Currency = officeCurrency,
				Markup = markup,
			});

	/// <summary>
	/// Constant title that needs no payload, so it is shown even when the data cannot be read.
	/// </summary>
	public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		=> "Using a markup in another currency is not supported.";


	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// The office currency is printed as stored. The markup is formatted with ToMoneyString.
		return (data == null) ? null
			: $"Office {data.Pcc} uses currency {data.Currency} but tis differs from markup currency {data.Markup.ToMoneyString()}";
	}
}
