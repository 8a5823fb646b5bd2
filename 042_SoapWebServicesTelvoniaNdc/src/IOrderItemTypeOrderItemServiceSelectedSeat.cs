/*
 * A chosen seat and its service definition reference; OrderItemTypeServiceSelectedSeat always
 * returns null for SegmentRef.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOrderItemTypeOrderItemServiceSelectedSeat {
        IOrderItemTypeOrderItemServiceSelectedSeatSeat Seat { get; }
        object ServiceDefinitionRef { get; set; }
        string SegmentRef { get; }
    }
}
