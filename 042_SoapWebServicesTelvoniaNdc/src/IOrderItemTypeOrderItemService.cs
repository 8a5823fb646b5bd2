/*
 * One service on an order item. OrderItemTypeService derives SelectedSeat, ServiceDefinitionRef
 * and ServiceDefinitionRefId by casting its single Item, so each is null when Item is not of the
 * matching type.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOrderItemTypeOrderItemService {
        object Item { get; set; }
        string PassengerRef { get; set; }
        string ServiceID { get; set; }
        string ServiceRef { get; set; }
        string ServiceStatus { get; set; }
        string ServiceDefinitionRefId { get; }
        /// <summary>
        /// Takes the seat's SegmentRef first, then falls back to the definition reference's.
        /// </summary>
        string SegmentRef { get; }
        IOrderItemTypeOrderItemServiceSelectedSeat SelectedSeat { get; }
        IOrderItemTypeOrderItemServiceServiceDefinitionRef ServiceDefinitionRef { get; }
    }
}
