/*
 * Passenger references, given both as a raw Value string and as a PassengerIDs array.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareDetailTypePassengerRefs {
        string Value { get; }
        string[] PassengerIDs { get; }
    }
}
