/*
 * A total amount held in an untyped Item, with a typed DetailCurrencyPrice view.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFarePriceBaseTypeTotalAmount {
        object Item { get; set; }
        IDetailCurrencyPriceType DetailCurrencyPrice { get; }
    }
}
