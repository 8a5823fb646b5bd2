/*
 * Base and total fare price. OrderItemTypeOrderItemPriceDetail18 derives both by casting its
 * single Item, and returns null for FareFiledIn.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFarePriceBaseType {
        ICurrencyAmountOptType BaseAmount { get; }
        IFareFilingType FareFiledIn { get; }
        object Item { get; set; }
        IFarePriceBaseTypeTotalAmount TotalAmount { get; }
    }
}
