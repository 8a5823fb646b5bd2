namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

/// <summary>
/// Parameters for reshopping/modifying an existing travel order.
/// </summary>
public class OrderReshopParams
{
    /// <summary>
    /// The unique identifier for the order item to be reshopped.
    /// </summary>
    public string OrderItemID { get; set; }

    /// <summary>
    /// The action context text for the order item.
    /// </summary>
    public string ActionContextText { get; set; }

    /// <summary>
    /// The reason for the reshop action.
    /// </summary>
    public string ReasonText { get; set; } = "Customer Request";

    /// <summary>
    /// The update action to perform.
    /// </summary>
    public string UpdateAction { get; set; } = "ReshopOrder";

    /// <summary>
    /// The airline code associated with the booking.
    /// </summary>
    public string AirlineCode { get; set; }

    /// <summary>
    /// The order ID associated with the order item.
    /// </summary>
    public string OrderID { get; set; }

    /// <summary>
    /// Ticket document information for the passengers (optional).
    /// </summary>
    public TicketDoc[] TicketDocInfo { get; set; }
}

/// <summary>
/// Ticket document information for a specific passenger.
/// </summary>
public class TicketDoc
{
    /// <summary>
    /// The passenger reference ID.
    /// </summary>
    public string PaxId { get; set; }

    /// <summary>
    /// The ticket document number.
    /// </summary>
    public string TicketDocNbr { get; set; }
}
