/*
 * A postal address: street lines as an array, building room, PO box, postal code, city,
 * subdivision, country code and name, and a label.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPostalAddressType {
        string BuildingRoom { get; set; }
        string CityName { get; set; }
        string CountryCode { get; set; }
        string CountryName { get; set; }
        string CountrySubdivisionName { get; set; }
        string Label { get; set; }
        string POBox { get; set; }
        string PostalCode { get; set; }
        string[] Street { get; set; }
    }
}
