/*
 * Pairs an NDC order ID with its PNR, both optional strings.
 */
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public class NdcBooking {
    public string? OrderId { get; set; }
    public string? Pnr { get; set; }
}
