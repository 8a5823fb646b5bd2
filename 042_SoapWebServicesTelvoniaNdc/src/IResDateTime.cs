/*
 * Reservation date-time held in an untyped Item.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IResDateTime {
        object Item { get; set; }
    }
}
