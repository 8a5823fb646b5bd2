/*
 * Carries the origin-destination references that a description applies to.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IDescription {
        string[] OriginDestinationReference { get; set; }
    }
}
