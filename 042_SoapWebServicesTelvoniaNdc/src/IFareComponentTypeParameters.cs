/*
 * Component parameters; the quantity is held as a string, not a number.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareComponentTypeParameters {
        string Quantity { get; set; }
    }
}
