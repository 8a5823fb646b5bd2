/*
 * A seat position given as row and column strings.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOrderItemTypeOrderItemServiceSelectedSeatSeat {
        string Column { get; set; }
        string Row { get; set; }
    }
}
