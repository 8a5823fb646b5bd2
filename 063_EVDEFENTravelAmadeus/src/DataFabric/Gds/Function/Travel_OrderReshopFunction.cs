/*
 * Asks the Amadeus Travel_OrderReshop service to reshop one item of an existing order.
 * ReshopOrderAsync builds an AMA_TravelOrderReshopRQ from OrderReshopParams into _request and then
 * calls CallAsync. CallServiceAsync sends that stored request, with headers from the session, over
 * a client pointed at the session's backend URL. The reply comes back as AMA_TravelOrderReshopRS,
 * and GetErrorText gives an empty string for it.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.TravelService.FuncLogging;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class Travel_OrderReshopFunction : AmadeusFunctionBase<AMA_TravelOrderReshopRS>
{
    /// <summary>
    /// Set by ReshopOrderAsync and read by CallServiceAsync, so it must be assigned before the
    /// service call runs.
    /// </summary>
    private AMA_TravelOrderReshopRQ _request;

    public Travel_OrderReshopFunction(AmadeusSession session)
        : base("Travel_OrderReshop", GdsFunctionTypeEnum.Allowed, session, GdsBookingPartEnum.None)
    {
    }

    /// <summary>
    /// Same client setup as the pay function: URL from BaseUrl plus WSAP, headers from
    /// PrepareHeaders, task returned unawaited.
    /// </summary>
    protected override Task<AMA_TravelOrderReshopRS> CallServiceAsync(DataContext context)
    {
        if (ASession == null)
            throw new ApplicationException("_session is not AmadeusSession");

        var client = new Travel_Management_Binding
        {
            Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}"
        };

        ASession.PrepareHeaders(context, out var sessionheader, out var transaction, out var hosted);

        // Execute the request
        var task = client.Travel_OrderReshopAsync(ASession.SessionSoapClient, _request, sessionheader, transaction, hosted, GetLogItem(context));
        return task;
    }

    /// <summary>
    /// Returns an empty string for any reply.
    /// </summary>
    protected override string GetErrorText(DataContext context, AMA_TravelOrderReshopRS reply)
    {
        var result = "";
        return result;
    }

    /// <summary>
    /// Reshops a travel order based on the specified order item and reshop parameters.
    /// </summary>
    /// <param name="context">The data context for the operation.</param>
    /// <param name="reshopParams">Reshop parameters including order item ID and reshop action.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>The response from the Amadeus service.</returns>
    public async Task<AMA_TravelOrderReshopRS> ReshopOrderAsync(DataContext context, 
        OrderReshopParams reshopParams, CancellationToken ct)
    {
        // reshopParams is not checked, so a null value makes this initializer throw
        // NullReferenceException before any call. Of its properties, only OrderID, AirlineCode and
        // OrderItemID reach the request, and the request-level OrderItemRefID takes the order ID.
        _request = new AMA_TravelOrderReshopRQ
        {
            Party = new PartyType5
            {
                Sender = new SenderType5
                {
                    Item = new TravelAgencyType5
                    {
                        AgencyID = "YOUR_AGENCY_ID",
                        PseudoCityID = "YOUR_PSEUDO_CITY_ID"
                    },
                    ItemElementName = ItemChoiceType74.TravelAgencySender
                }
            },
            Request = new RequestType5
            {
                OrderItemRefID = reshopParams.OrderID,
                BookingRef = new[]
                {
                    new BookingRefType5
                    {
                        // The single booking reference names its carrier by AirlineCode.
                        BookingID = "",
                        BookingEntity = new BookingEntityType5
                        {
                            Item = new CarrierType6
                            {
                                AirlineDesigCode = reshopParams.AirlineCode
                            }
                        }
                    }
                },
                UpdateOrder = new UpdateOrderType
                {
                    Item = new ReshopOrderType
                    {
                        Items = new object[]
                        {
                            new ServiceOrderType
                            {
                               // The reshop is sent as one ServiceOrderType whose DeleteOrderItem
                               // list holds exactly one entry, for reshopParams.OrderItemID.
                               DeleteOrderItem = new DeleteOrderItemType1[]
                               {
                                   new DeleteOrderItemType1 
                                   { 
                                       OrderItemRefID = reshopParams.OrderItemID 
                                   }
                               }
                            }
                        }
                    }
                }
            },
        };
        // Sends the request stored just above; ConfigureAwait(false) lets the method resume on any
        // thread.
        var response = await CallAsync(context, ct).ConfigureAwait(false);
        return response;
    }
}
