/*
 * Tax summary: the total amount and the per-tax breakdown.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ITaxDetailType {
        ITaxDetailTypeBreakdown Breakdown { get; }
        ICurrencyAmountOptType Total { get; }
    }
}
