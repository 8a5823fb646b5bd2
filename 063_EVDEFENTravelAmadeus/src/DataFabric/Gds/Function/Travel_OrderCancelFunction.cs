/*
 * Cancels an existing order through the Amadeus Travel_OrderCancel SOAP operation. Both public
 * methods build an AMA_TravelOrderCancelRQ from a CancelOrderRequest, store it in _request and
 * await the base CallAsync. CallServiceAsync then sends that stored request with the session's
 * SOAP client and headers. The two requests are identical except that CancelOrderAsync marks its
 * booking reference with type code "1", while CancelRefundedOrderAsync leaves the type code unset.
 * The function is passed to the base as a Write operation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Travel_OrderCancelFunction : AmadeusFunctionBase<AMA_TravelOrderCancelRS>
    {
        /// <summary>
        /// Filled by either cancel method right before CallAsync. CallServiceAsync sends whichever
        /// request was stored last.
        /// </summary>
        private AMA_TravelOrderCancelRQ _request;

        public Travel_OrderCancelFunction(AmadeusSession session) : 
            base("Travel_OrderCancel", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Write, session)
        {
        }

        protected override System.Threading.Tasks.Task<AMA_TravelOrderCancelRS> CallServiceAsync(BrivoLio.DataContext context)
        {
            // A missing session fails here with an ApplicationException rather than a null
            // reference when headers are prepared.
            if (ASession is null) throw new ApplicationException("_session is not AmadeusSession");
            var service = new Travel_Management_Binding {Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP};

            ASession.PrepareHeaders(context, out var ourHeader, out var ourTransactionInfo, out var ourSecurityHeader);

            // The token given to the cancel methods reaches only CallAsync; the service call
            // itself gets a new, never-cancelled token.
            return service.Travel_OrderCancelAsync(ASession.SessionSoapClient, this._request, ourHeader, ourTransactionInfo, ourSecurityHeader, GetLogItem(context), null, new CancellationToken());
        }

        /// <summary>
        /// Yields an empty string whatever the reply holds.
        /// </summary>
        protected override string GetErrorText(BrivoLio.DataContext context, AMA_TravelOrderCancelRS reply)
        {
            var sErrorText = "";
            return sErrorText;
        }
        /// <summary>
        /// Builds a cancel request for cancelRequest.OrderID and OwnerCode, with fixed sender
        /// agency IDs and a fixed carrier code on the booking reference, then sends it.
        /// </summary>
        public async Task<AMA_TravelOrderCancelRS> CancelOrderAsync(BrivoLio.DataContext context, CancelOrderRequest cancelRequest, CancellationToken ct)
        {
            _request = new AMA_TravelOrderCancelRQ
            {
                Party = new PartyType1
                {
                    Sender = new SenderType1
                    {
                        Item = new TravelAgencyType1
                        {
                            AgencyID = "1ASIWTAATKN", PseudoCityID = "NCEPF3182"
                        },
                        ItemElementName = ItemChoiceType26.TravelAgency
                    }
                },
                Request = new RequestType1
                {
                    BookingRef = new[]
                        {
                            new BookingRefType1 {
                                // Type code "1" is set only in this method; the refunded variant
                                // below omits it.
                                TypeCode = "1",
                                BookingEntity = new BookingEntityType1 {
                                    Item = new CarrierType2 {
                                        AirlineDesigCode = "AA"
                                    }
                                }
                            }
                        },
                    Order = new OrderType1
                    {
                        OrderID = cancelRequest.OrderID,
                        OwnerCode = cancelRequest.OwnerCode,
                    }
                }
            };

            // The request must be assigned before this call because CallServiceAsync reads it from
            // the field.
            var response = await CallAsync(context, ct).ConfigureAwait(false);
            
            return response;
        }
        /// <summary>
        /// Builds the same request as CancelOrderAsync, except that the booking reference carries
        /// no TypeCode.
        /// </summary>
        public async Task<AMA_TravelOrderCancelRS> CancelRefundedOrderAsync(BrivoLio.DataContext context, CancelOrderRequest cancelRequest, CancellationToken ct)
        {
            _request = new AMA_TravelOrderCancelRQ
            {
                Party = new PartyType1
                {
                    Sender = new SenderType1
                    {
                        Item = new TravelAgencyType1
                        {
                            AgencyID = "1ASIWTAATKN", PseudoCityID = "NCEPF3182"
                        },
                        ItemElementName = ItemChoiceType26.TravelAgency
                    }
                },
                Request = new RequestType1
                {
                    BookingRef = new[]
                        {
                            new BookingRefType1 
                            {
                                // Without a TypeCode, this booking reference only names the fixed
                                // carrier code.
                                BookingEntity = new BookingEntityType1 {
                                    Item = new CarrierType2 {
                                        AirlineDesigCode = "AA"
                                    }
                                }
                            }
                        },
                    Order = new OrderType1
                    {
                        OrderID = cancelRequest.OrderID,
                        OwnerCode = cancelRequest.OwnerCode,
                    }
                }
            };

            var response = await CallAsync(context, ct).ConfigureAwait(false);
            
            return response;
        }
    }
    
    /// <summary>
    /// Input for both cancel methods, which copy OrderID and OwnerCode into the request's Order
    /// element.
    /// </summary>
    public class CancelOrderRequest
    {
        public string OrderID { get; set; }
        public string OwnerCode { get; set; }
        public string OrderItemID { get; set; }
        public string ActionContextText { get; set; }
        public string AirlineCode { get; set; }
        /// <summary>
        /// Defaults to "Customer Request" when no reason is set.
        /// </summary>
        public string ReasonText { get; set; } = "Customer Request";
    }
}
