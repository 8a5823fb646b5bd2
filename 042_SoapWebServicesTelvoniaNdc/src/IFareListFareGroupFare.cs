/*
 * Holds the fare code for a fare group entry.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareListFareGroupFare {
        string FareCode { get; set; }
    }
}
