/*
 * Defines Info entry 4077, recorded when the markup's currency differs from the office currency.
 * Record stores the GDS type from the session, the PCC, the country, the office currency and the
 * markup. The title is fixed. ShowDetails names the office, its currency and the markup formatted
 * by ToMoneyString; Gds and Country are stored but never shown here.
 */
using WebLogBase;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

/// <summary>
/// Markup currency differs from office currency
/// </summary>
public class HistoryItemFindBetterValueDisabledForDifferentMarkupCurrencies : HistoryItemBase {
    private const int Id = 4077;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


    public class Data {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Country { get; set; }
        public string Currency { get; set; }
        public MoneyValue Markup { get; set; }
    }


    public HistoryItemFindBetterValueDisabledForDifferentMarkupCurrencies()
        : base(Id, ItemClass) {
    }


    /// <summary>
    /// The officeCurrency parameter is saved as Data.Currency, and that is the name ShowDetails
    /// reads.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, string pcc, string country, string officeCurrency,
        MoneyValue markup) {
        FastRecord(context, Id, ItemClass, gdsSession, new Data {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            Country = country,
            Currency = officeCurrency,
            Markup = markup
        });
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        return "Using a markup in another currency is not supported.";
    }


    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        return $"Office {data.Pcc} uses currency {data.Currency} but tis differs from markup currency {data.Markup.ToMoneyString()}";
    }
}
