/*
 * A read-only segment reference Value with its ON_Point and OFF_Point strings.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareComponentTypeSegmentRefs {
        string OFF_Point { get; }
        string ON_Point { get; }
        string Value { get; }
    }
}
