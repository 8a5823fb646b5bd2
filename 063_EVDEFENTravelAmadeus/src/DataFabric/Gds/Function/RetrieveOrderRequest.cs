namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

/// <summary>
/// Request parameters for retrieving an order.
/// </summary>
public class RetrieveOrderRequest
{
    public string OrderID { get; set; }
    public string OwnerCode { get; set; }
    public string TicketNo { get; set; }
    /// <summary>
    /// When null, no booking-reference filter is sent and OwnerCode has no effect.
    /// </summary>
    public string Pnr { get; set; }
}
