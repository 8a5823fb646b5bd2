/*
 * Sends an Amadeus Travel_OrderRetrieve request built from a RetrieveOrderRequest and returns the
 * raw AMA_TravelOrderViewRS. RetrieveOrderAsync fills the _request field and then calls the base
 * CallAsync. The CallServiceAsync override sends whatever _request holds through a
 * Travel_Management_Binding addressed by the backend base URL plus WSAP, with session,
 * transaction-link and user headers taken from the Amadeus session.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using NCrontab.Advanced.Extensions;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Retrieve order functions
    /// </summary>
    public class Travel_OrderRetrieveFunction : AmadeusFunctionBase<AMA_TravelOrderViewRS>
    {
        /// <summary>
        /// Shared between RetrieveOrderAsync and CallServiceAsync; each RetrieveOrderAsync call on
        /// the same instance replaces it.
        /// </summary>
        private AMA_TravelOrderRetrieveRQ _request;

        public Travel_OrderRetrieveFunction(AmadeusSession session)
           : base("Travel_OrderRetrieve",
                  GdsFunctionTypeEnum.Retrieve,
                  session,
                  GdsBookingPartEnum.ChangeAllParts)
        {
        }

        protected override Task<AMA_TravelOrderViewRS> CallServiceAsync(DataContext context)
        {
            // A null ASession ends the call with an ApplicationException before any service object
            // is created.
            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");

            var service = new Travel_Management_Binding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            ASession.PrepareHeaders(context, out Session sessionHeader, out TransactionFlowLink link, out AMA_SecurityHostedUser userId);

            return service.Travel_OrderRetrieveAsync(ASession.SessionSoapClient, _request, sessionHeader, link, userId, GetLogItem(context), null);
        }

        protected override string GetErrorText(DataContext context, AMA_TravelOrderViewRS reply)
        {
            // Returns an empty string whatever the reply contains, so no error text is taken from
            // the reply here.
            var errorText = "";

            return errorText;
        }


        /// <summary>
        /// Builds a typical AMA_TravelOrderRetrieveRQ.
        /// </summary>
        public async Task<AMA_TravelOrderViewRS> RetrieveOrderAsync(DataContext context, RetrieveOrderRequest req, CancellationToken ct)
        {
            // Order is set only when both OrderID and OwnerCode are non-blank, though only OrderID
            // is copied into it. The booking-reference filter is set whenever Pnr is non-blank and
            // carries OwnerCode as the organisation ID. Example: OrderID "O1" with a blank
            // OwnerCode and Pnr "ABC123" gives no Order filter and a booking filter for ABC123.
            _request = new AMA_TravelOrderRetrieveRQ
            {
                Party = new PartyType6
                {
                    Sender = new SenderType6
                    {
                        Item = new TravelAgencyType7 { AgencyID = "YOUR_AGENCY_ID", PseudoCityID = "YOUR_PSEUDO_CITY_ID" },
                        ItemElementName = ItemChoiceType89.TravelAgencySender
                    }
                },
                Request = new RequestType6
                {
                    OrderFilterCriteria = new OrderFilterCriteriaType
                    {
                        Order = req.OrderID.IsNullOrWhiteSpace() || req.OwnerCode.IsNullOrWhiteSpace() ? null : new OrderType5 { OrderID = req.OrderID},
                        BookingRefFilterCriteria = req.Pnr.IsNullOrWhiteSpace() ? null : new BookingRefType6 { BookingID = req.Pnr,  BookingEntity = new BookingEntityType6 { Item = new  OrgType8{ OrgID = req.OwnerCode } }}
                    }
                }
            };

            var response = await CallAsync(context, ct).ConfigureAwait(false);
            return response;
        }
    }

    /// <summary>
    /// Simplified request object for retrieving an order. 
    /// Typically you might want an order ID + owner code, or maybe 
    /// you have a PNR + TicketNo, etc. 
    /// We'll keep this minimal but easily expandable.
    /// </summary>
    public class RetrieveOrderRequest
    {
        public string OrderID { get; set; }
        public string OwnerCode { get; set; }
        public string TicketNo { get; set; }
        public string Pnr { get; set; }
    }
}
