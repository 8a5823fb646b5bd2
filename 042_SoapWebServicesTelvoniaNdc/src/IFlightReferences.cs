/*
 * A read-only flight reference Value with OnPoint and OffPoint strings.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightReferences {
        string OffPoint { get; }
        string OnPoint { get; }
        string Value { get; }
    }
}
