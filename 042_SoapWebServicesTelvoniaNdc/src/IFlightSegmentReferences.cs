/*
 * A settable segment reference Value with OnPoint and OffPoint strings.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightSegmentReferences {
        string OffPoint { get; set; }
        string OnPoint { get; set; }
        string Value { get; set; }
    }
}
