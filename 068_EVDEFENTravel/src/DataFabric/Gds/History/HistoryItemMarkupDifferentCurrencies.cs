/*
 * Logs a Warning when an office's currency differs from the currency of a markup, since a markup
 * in another currency is not supported. Both record methods store the GDS type, the PCC, the
 * office currency and the markup value in Data. ShowTitle returns a fixed sentence. ShowDetails
 * reads Data back to name the office, its currency and the markup with its currency.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemMarkupDifferentCurrencies : HistoryItemBase
{
	private const int Id = 4115;
	/// <summary>
	/// Warning, matching the base constructor call.
	/// </summary>
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemMarkupDifferentCurrencies() : base(Id,
		WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.NotSpecified)
	{
	}

	/// <summary>
	/// officeCurrency is stored under Currency, and markup is stored whole so its amount and
	/// currency can both be shown later.
	/// </summary>
	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string officeCurrency, MoneyValue markup, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Pcc = pcc,
			Currency = officeCurrency,
			Markup = markup
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		// The title does not depend on Data, so it shows even when the payload cannot be read.
		return "Using a markup in another currency is not supported.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		// Markup is rendered with MoneyStyles.WithCurrency, so the reader sees the markup's
		// currency next to the office currency.
		return $"Office {data.Pcc} uses currency {data.Currency} but tis differs from markup currency {data.Markup.ToMoneyString(MoneyStyles.WithCurrency, 0)}";
	}

	public class Data
	{
		public GdsEnum Gds { get; set; }
		public string? Pcc { get; set; }
		public string? Currency { get; set; }
		/// <summary>
		/// Initialised with null! because both record methods always set it.
		/// </summary>
		public MoneyValue Markup { get; set; } = null!;
	}

	/// <summary>
	/// Blocking counterpart of RecordAsync with the same four stored values.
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
}
