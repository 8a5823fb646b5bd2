/*
 * A non-airline reference identifier: its name, value, metadata references and cross-reference
 * IDs.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IBookingReferenceTypeOtherID {
        string Name { get; set; }
        string ObjectMetaReferences { get; set; }
        string refs { get; set; }
        string Value { get; set; }
    }
}
