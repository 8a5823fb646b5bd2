/*
 * A read-only service definition reference Value with the segment it applies to.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOrderItemTypeOrderItemServiceServiceDefinitionRef {
        string SegmentRef { get; }
        string Value { get; }
    }
}
