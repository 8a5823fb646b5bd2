/*
 * A conversion rate together with the converted currency amounts.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ITaxDetailTypeBreakdownTaxConversion {
        decimal ConversionRate { get; }
        ICurrencyAmountOptType[] CurrencyAmount { get; }
    }
}
