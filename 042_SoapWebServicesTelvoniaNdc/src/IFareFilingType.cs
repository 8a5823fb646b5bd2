/*
 * The fare as filed: base amount, exchange rate string, and a NUC amount whose presence
 * NUC_AmountSpecified marks, plus a ticket bulk mask.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareFilingType {
        ICurrencyAmountOptType BaseAmount { get; }
        string ExchangeRate { get; set; }
        decimal NUC_Amount { get; set; }
        bool NUC_AmountSpecified { get; set; }
        string refs { get; set; }
        string TicketBulkMask { get; set; }
    }
}
