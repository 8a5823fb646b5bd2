/*
 * Fare detail for the referenced passengers: its components, overall price and tour code.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareDetailType {
        IFareComponentType[] FareComponent { get; }
        IFareDetailTypePassengerRefs PassengerRefs { get; }
        IFarePriceDetailType Price { get; }
        string TourCode { get; set; }
    }
}
