/*
 * Issues tickets for an existing order through the Amadeus Travel_OrderChange SOAP operation and
 * returns the resulting order view. IssueTicketsAsync turns a TicketingRequest into an
 * AMA_TravelOrderChangeRQ with the TICKETING action context, stores it in _request and awaits the
 * base CallAsync. CallServiceAsync then sends that stored request with the session's SOAP client
 * and headers. The change accepts exactly one offer with one offer item. TicketingRequest and
 * TicketingPax carry the order, offer and passenger data, which is copied across without
 * reformatting.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Travel_OrderChangeFunction : AmadeusFunctionBase<AMA_TravelOrderViewRS>
    {
        /// <summary>
        /// Set by IssueTicketsAsync before CallAsync and read by CallServiceAsync.
        /// </summary>
        private AMA_TravelOrderChangeRQ _request;

        public Travel_OrderChangeFunction(AmadeusSession session) : 
            base("Travel_OrderChange", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Write, session)
        {
        }

        protected override System.Threading.Tasks.Task<AMA_TravelOrderViewRS> CallServiceAsync(BrivoLio.DataContext context)
        {
            // A missing session fails here with an ApplicationException before any service object
            // is used.
            if (ASession is null) throw new System.ApplicationException("_session is not AmadeusSession");
            var service = new Travel_Management_Binding {Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP};

            ASession.PrepareHeaders(context, out var ourHeader, out var ourTransactionInfo, out var ourSecurityHeader);

            // The token passed to IssueTicketsAsync goes only to CallAsync; this call gets a new
            // token that can never be cancelled.
            return service.Travel_OrderChangeAsync(ASession.SessionSoapClient, this._request, ourHeader, ourTransactionInfo, ourSecurityHeader, GetLogItem(context), null, new CancellationToken());
        }

        /// <summary>
        /// Returns an empty string for any reply.
        /// </summary>
        protected override string GetErrorText(BrivoLio.DataContext context, AMA_TravelOrderViewRS reply)
        {
            var sErrorText = "";
            return sErrorText;
        }
        /// <summary>
        /// req.Paxes must not be null, since Select throws ArgumentNullException on a null source.
        /// A gender code of "M" maps to M, and any other value, including null, maps to F.
        /// Passenger IDs and PaxRefs are sent exactly as given.
        /// </summary>
        public async Task<AMA_TravelOrderViewRS> IssueTicketsAsync(BrivoLio.DataContext context, TicketingRequest req, CancellationToken ct)
        {
            _request = new AMA_TravelOrderChangeRQ
            {
                Party = new PartyType2
                {
                    Sender = new SenderType2
                    {
                        Item = new TravelAgencyType2
                        {
                            AgencyID = "1ASIWTAATKN", PseudoCityID = "NCEPF3182"
                        },
                        ItemElementName = ItemChoiceType17.TravelAgency
                    }
                },
                Request = new RequestType2
                {
                    ActionContextCode = "TICKETING",
                    BookingRef = new[]
                        {
                            new BookingRefType2 {
                                // The booking reference uses type code "1" and names the carrier
                                // from req.PnrCarrierCode; Name is set to null explicitly.
                                TypeCode = "1",
                                BookingEntity = new BookingEntityType2 {
                                    Item = new CarrierType3 {
                                        AirlineDesigCode = req.PnrCarrierCode,
                                        Name = null
                                    }
                                }
                            }
                        },
                    Order = new OrderType2
                    {
                        OrderID = req.OrderId,
                        OwnerCode = req.OwnerCode,
                    },
                    DataLists = new DataListsType2
                    {
                        PaxList = req.Paxes.Select(p => new PaxType2{
                            PaxID = p.PaxID,
                            PTC = p.PaxType,
                            Individual = new IndividualType3 {
                                GenderCode = p.GenderCode == "M" ? GenderCodeType3.M : GenderCodeType3.F,
                                GivenName = new string[] { p.GivenName},
                                Surname = p.Surname
                            }
                        }).ToArray()
                    },
                    ChangeOrder = new ChangeOrderType
                    {
                        Items = new object[]
                        {
                            new UpdateOrderItemType
                            {
                                // A single UpdateOrderItem accepts the offer, and req.OwnerCode
                                // serves as the owner of both the order and the offer.
                                AcceptOffer = new AcceptOfferType
                                {
                                    SelectedOffer = new []
                                    {
                                        new SelectedOfferType1
                                        {
                                            // Offer ID, owner and shopping response ID are taken
                                            // from req; only one selected offer is possible here.
                                            OfferID = req.OfferId,
                                            OwnerCode = req.OwnerCode,
                                            ShoppingResponseRefID = req.ShoppingResponseRefID,
                                            SelectedOfferItem = new []
                                            {
                                                new SelectedOfferItemType1
                                                {
                                                    // PaxRefs are copied as given; unlike offer pricing,
                                                    // no "P" prefix is added here.
                                                    OfferItemRefID = req.OfferItemId,
                                                    PaxRefID = req.PaxRefs
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    },
                    PaymentInfo = null,
                    OrderChangeParameters = null,
                    PaxGroup = null,
                    FareWaiver = null
                }
            };

            // Sends the stored request and returns the order view reply without inspecting it.
            var response = await CallAsync(context, ct).ConfigureAwait(false);
            
            return response;
        }
    }
    /// <summary>
    /// Input for IssueTicketsAsync. OwnerCode is used for both the order and the accepted offer,
    /// and OfferItemId names the single item accepted.
    /// </summary>
    public class TicketingRequest
    {
        public string OrderId { get; set; }
        public string OwnerCode { get; set; }
        public string OfferId { get; set; }
        public string ShoppingResponseRefID { get; set; }
        public string PnrCarrierCode { get; set; }
        public string OfferItemId { get; set; }
        public string[] PaxRefs { get; set; }
        /// <summary>
        /// Each entry becomes one PaxList passenger; the array must not be null.
        /// </summary>
        public TicketingPax[] Paxes { get; set; }
    }
    
    /// <summary>
    /// Passenger data copied into the ticketing PaxList. A GenderCode of "M" selects male, and
    /// every other value selects female.
    /// </summary>
    public class TicketingPax
    {
        public string PaxID { get; set; }
        public string PaxType { get; set; }
        public string GenderCode { get; set; }
        public string GivenName { get; set; }
        public string Surname { get; set; }
    }
}
