/*
 * An origin-destination pair extended with its flight references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOriginDestination : IOriginDestinationType {
        IFlightReferences FlightReferences { get; }
    }
}
