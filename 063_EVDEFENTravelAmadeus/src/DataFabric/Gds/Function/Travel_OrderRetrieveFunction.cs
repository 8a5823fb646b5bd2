/*
 * Looks up an order through the Amadeus Travel_OrderRetrieve service and is registered as
 * ReadOnly, unlike the pay and reshop functions. RetrieveOrderAsync builds the filter into
 * _request and calls CallAsync. CallServiceAsync then sends the stored request over a client built
 * from the session's backend URL and headers and returns the AMA_TravelOrderViewRS.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class Travel_OrderRetrieveFunction : AmadeusFunctionBase<AMA_TravelOrderViewRS>
{
    /// <summary>
    /// Built by RetrieveOrderAsync and read by CallServiceAsync; it must be assigned before the
    /// service call runs.
    /// </summary>
    private AMA_TravelOrderRetrieveRQ _request;

    public Travel_OrderRetrieveFunction(AmadeusSession session)
        : base("Travel_OrderRetrieve", GdsFunctionTypeEnum.ReadOnly, session, GdsBookingPartEnum.None)
    {
    }

    /// <summary>
    /// Returns the client's task unawaited; BaseUrl and WSAP are joined with no separator.
    /// </summary>
    protected override Task<AMA_TravelOrderViewRS> CallServiceAsync(DataContext context)
    {
        if (ASession == null)
            throw new ApplicationException("_session is not AmadeusSession");

        var client = new Travel_Management_Binding
        {
            Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}"
        };

        ASession.PrepareHeaders(context, out var sessionheader, out var transaction, out var hosted);

        // Execute the request
        var task = client.Travel_OrderRetrieveAsync(ASession.SessionSoapClient, _request, sessionheader, transaction, hosted, GetLogItem(context));
        return task;
    }

    /// <summary>
    /// Returns an empty string for any reply.
    /// </summary>
    protected override string GetErrorText(DataContext context, AMA_TravelOrderViewRS reply)
    {
        var result = "";
        return result;
    }

    /// <summary>
    /// Retrieves an order using the specified filter criteria.
    /// </summary>
    /// <param name="context">The data context for the operation.</param>
    /// <param name="req">Retrieval request containing an optional booking reference and owner code.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>The response from the Amadeus service.</returns>
    public async Task<AMA_TravelOrderViewRS> RetrieveOrderAsync(DataContext context,
        RetrieveOrderRequest req,
        CancellationToken ct)
    {
        // Only Pnr and OwnerCode are read from req. With Pnr "ABC123" and OwnerCode "XX", the
        // filter carries BookingID "ABC123" with OrgID "XX". With Pnr null, the booking filter is
        // null, OwnerCode is dropped and OrderFilterCriteria is sent empty.
        _request = new AMA_TravelOrderRetrieveRQ
        {
            Party = new PartyType6
            {
                Sender = new SenderType6
                {
                    Item = new TravelAgencyType7
                    {
                        AgencyID = "YOUR_AGENCY_ID",
                        PseudoCityID = "YOUR_PSEUDO_CITY_ID"
                    },
                    ItemElementName = ItemChoiceType89.TravelAgencySender
                }
            },
            Request = new RequestType6
            {
                OrderFilterCriteria = new OrderFilterCriteriaType
                {
                    BookingRefFilterCriteria = req.Pnr is null ? null : new BookingRefType6
                    {
                        BookingID = req.Pnr,
                        BookingEntity = new BookingEntityType6
                        {
                            Item = new OrgType8 { OrgID = req.OwnerCode }
                        }
                    }
                }
            }
        };

        // Sends the filter stored just above and returns the order view unchanged.
        var response = await CallAsync(context, ct).ConfigureAwait(false);
        return response;
    }
}
