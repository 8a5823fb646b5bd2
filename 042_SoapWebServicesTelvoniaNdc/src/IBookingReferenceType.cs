/*
 * A booking reference: ID and type strings, plus an untyped Item holding further detail.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IBookingReferenceType {
        string ID { get; set; }
        object Item { get; set; }
        string refs { get; set; }
        string Type { get; set; }
    }
}
