/*
 * An order item: fare details, services, time limits, price detail, status, owner, ID, and a
 * timestamp flagged by TimestampSpecified.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOrderItemTypeOrderItem {
        IFareDetailType[] FareDetail { get; }
        /// <summary>
        /// OrderItemType backs ItemStatus and PriceDetail with private fields set through this
        /// interface, and forwards the rest to its own properties.
        /// </summary>
        string ItemStatus { get; set; }
        string OrderItemID { get; set; }
        string Owner { get; set; }
        string OwnerType { get; set; }
        OrderItemTypeOrderItemPriceDetail18 PriceDetail { get; set; }
        IOrderItemTypeOrderItemService[] Service { get; }
        IOrderItemTimeLimitsType TimeLimits { get; }
        System.DateTime Timestamp { get; set; }
        bool TimestampSpecified { get; set; }
        string WebAddressID { get; set; }
    }
}
