/*
 * A price held in Item. DetailCurrencyPriceType18 returns it as Total only when ItemsElementName
 * is Total, and null otherwise.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IDetailCurrencyPriceType {
        object Item { get; set; }
        ICurrencyAmountOptType Total { get; }
    }
}
