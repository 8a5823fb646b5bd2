/*
 * Terminal name and gate, used by both the arrival and departure types.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightTerminal {
        string Gate { get; set; }
        string Name { get; set; }
    }
}
