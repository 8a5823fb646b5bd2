// Stand-in for Telvonia's FLX (JallaNex) web services, for the Telvonia adapter (021): the NDC order operations (OrderListRQ, OrderRetrieveRQ) over the bookings the store keeps as NDC orders.
using System.Xml.Linq;
using SoapWebServices.Telvonia.Ndc;

namespace TelvoniaWebServices;

public static class NdcOrders
{
    public static readonly XNamespace ListNs = "http://eltatra.com/flx/OrderListRQ";
    public static readonly XNamespace RetrieveNs = "http://eltatra.com/flx/OrderRetrieveRQ";
    private const string NoOrder = "No matching NDC order ID found.";

    /// <summary>
    /// The orders of the agency's office created in the date range (from its first day up to the
    /// last day, exclusive; one day when both are the same), or FLX's error 325 when there are none.
    /// </summary>
    public static OrderListRS List(PnrStore store, OrderListRQ request)
    {
        var filters = request.Query?.Filters;
        var range = filters?.CreateDateRange;
        if (range is not { EffectiveSpecified: true })
            return new OrderListRS { Items = [ListError("400", "CREATE DATE RANGE REQUIRED")] };
        var from = DateTime.SpecifyKind(range.Effective.Date, DateTimeKind.Utc);
        var to = range.ExpirationSpecified && range.Expiration.Date > from ? DateTime.SpecifyKind(range.Expiration.Date, DateTimeKind.Utc) : from.AddDays(1);
        var orders = store.Orders(filters?.Agency?.AgencyID?.Value, from, to);
        if (orders.Count == 0)
            return new OrderListRS { Items = [ListError("325", NoOrder)] };
        return new OrderListRS
        {
            Items = [new OrderListRSResponse { Orders = orders.Select(o => new OrderListRSResponseOrder { OrderID = o.OrderId, Owner = o.Flights[0].Carrier }).ToArray() }],
        };
    }

    /// <summary>The order of the order id (its record locator, travelers and flight segments), or FLX's error when there is none.</summary>
    public static OrderViewRS Retrieve(PnrStore store, OrderRetrieveRQ request)
    {
        var orderId = request.Query?.Filters?.OrderID?.Value;
        var order = store.FindOrder(orderId);
        if (order == null)
            return new OrderViewRS { Items = [new Errors8 { Error = [new ErrorType9 { Code = "325", Value = $"{NoOrder} ({orderId})" }] }] };
        return new OrderViewRS
        {
            Items =
            [
                new OrderViewRSResponse
                {
                    Order =
                    [
                        new OrderViewRSResponseOrder
                        {
                            OrderID = order.OrderId, Owner = order.Flights[0].Carrier,
                            BookingReferences = [new BookingReferenceType9 { ID = order.Locator }],
                        },
                    ],
                    DataLists = new OrderViewRSResponseDataLists
                    {
                        PassengerList = order.Travelers.Select((t, i) => new PassengerType6
                        {
                            PassengerID = $"PAX{i + 1}", PTC = t.Type,
                            Individual = new IndividualType6 { GivenName = [t.GivenName], Surname = t.Surname, NameTitle = t.Title },
                        }).ToArray(),
                        FlightSegmentList = order.Flights.Select((f, i) => new ListOfFlightSegmentType9
                        {
                            SegmentKey = $"SEG{i + 1}",
                            Departure = new Departure10 { AirportCode = new FlightDepartureTypeAirportCode10 { Value = f.From }, Date = f.Departure.Date, Time = f.Departure.ToString("HH:mm") },
                            Arrival = new Arrival10 { AirportCode = new FlightArrivalTypeAirportCode10 { Value = f.To }, Date = f.Arrival.Date, Time = f.Arrival.ToString("HH:mm") },
                            MarketingCarrier = new MarketingCarrierFlightType9 { AirlineID = new AirlineID9 { Value = f.Carrier }, FlightNumber = new FlightNumber10 { Value = f.FlightNumber } },
                            ClassOfService = new ClassOfService10 { Code = new FlightCOS_CoreTypeCode9 { Value = f.ClassOfService } },
                        }).ToArray(),
                    },
                },
            ],
        };
    }

    private static Errors11 ListError(string code, string text) => new() { Error = [new ErrorType11 { Code = code, Value = text }] };
}
