/*
 * The stop count for a segment, held as a string.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightDetailTypeStops {
        string StopQuantity { get; set; }
    }
}
