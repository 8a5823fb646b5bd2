/*
 * Sends an Amadeus Travel_OrderChange request that accepts a selected offer on an existing order,
 * and returns the resulting order view. OrderChangeAsync maps an OrderChangeRequest, with its
 * passengers and offer references, into the NDC request structure and stores it in _request. It
 * then awaits CallAsync, and CallServiceAsync sends the stored request through the
 * Travel_Management binding with session headers. GetErrorText always returns an empty string, so
 * no error text is taken from the reply here.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using SimpleSOAPClient.Helpers;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using PaxType = webservices.amadeus.PaxType;
using TransactionFlowLink = webservices.amadeus.TransactionFlowLink;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{   
    public class Travel_OrderChangeFunction:AmadeusFunctionBase<AMA_TravelOrderViewRS>
    {
        /// <summary>
        /// Filled by OrderChangeAsync and read by CallServiceAsync; each call replaces whatever the
        /// previous call stored.
        /// </summary>
        private AMA_TravelOrderChangeRQ _request; 
       
        public Travel_OrderChangeFunction(AmadeusSession session) :
            base("Travel_OrderChange", GdsFunctionTypeEnum.Book, session)
        {
        }

        protected override Task<AMA_TravelOrderViewRS> CallServiceAsync(DataContext context)
        {
            // Fails fast if the session is not an AmadeusSession, since the call needs that
            // session's SOAP client and header preparation.
            if ((ASession as AmadeusSession) is null) throw new System.ApplicationException("_session is not AmadeusSession");

            var binding = new Travel_Management_Binding()
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            // The three header values produced here go on the SOAP call together with the
            // session's client and a log item.
            ASession!.PrepareHeaders(context, out var session, out var transactionFlowLink, out var aMA_SecurityHostedUser);

            return binding.Travel_OrderChangeAsync(ASession.SessionSoapClient, _request, session, transactionFlowLink,
                aMA_SecurityHostedUser, GetLogItem(context));
        }

        /// <summary>
        /// The reply is never inspected, and the same empty string comes back for every response.
        /// </summary>
        protected override string GetErrorText(DataContext context, AMA_TravelOrderViewRS reply)
        {
            string strRetVal = "";

            return strRetVal;
        }


        public async Task<AMA_TravelOrderViewRS?> OrderChangeAsync(DataContext context, OrderChangeRequest req, CancellationToken ct)
        {
            // Each passenger in req.Paxes becomes one PaxList entry. A GenderCode of exactly "M"
            // maps to M and any other value, including null, maps to F. The single given name is
            // wrapped in a one-element array. A null Paxes array makes Select throw.
            _request = new AMA_TravelOrderChangeRQ
            {
                Party = new PartyType2
                {
                    Sender = new SenderType2
                    {
                        Item = new TravelAgencyType2
                        {
                            AgencyID = "AGENCY_ID_PLACEHOLDER",
                            PseudoCityID = "PSEUDO_CITY_ID_PLACEHOLDER"
                        },
                        ItemElementName = ItemChoiceType41.TravelAgency
                    },
                },
            Request = new RequestType2
            {
                ActionContextCode = req.ActionContextCode,
                BookingRef = new BookingRefType2[]
                { new BookingRefType2
                    {
                        // The booking reference names the carrier from PnrCarrierCode and sets no
                        // carrier name.
                        TypeCode = "1",
                        BookingEntity = new BookingEntityType2()
                        {
                            Item = new CarrierType3
                            {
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
                        PaxList = req.Paxes.Select(p => new PaxType2
                        {
                            PaxID = p.PaxId,
                            PTC = p.PaxType,
                            Individual = new IndividualType3
                            {
                                GenderCode = p.GenderCode=="M" ? GenderCodeType3.M : GenderCodeType3.F,
                                GivenName  = new[] { p.GivenName },
                                Surname    = p.Surname
                            }
                        }).ToArray()
                    },
                    ChangeOrder = new ChangeOrderType
                    {
                        Items = new object[]
                        {
                            new UpdateOrderItemType
                            {
                                // The change holds exactly one UpdateOrderItemType, which accepts
                                // one offer carrying one offer item.
                                AcceptOffer = new AcceptOfferType
                                {
                                    SelectedOffer =new []
                                    {
                                        new SelectedOfferType1
                                        {
                                            // The same OwnerCode is used for both the order and
                                            // the accepted offer.
                                            OfferID   = req.OfferId,
                                            OwnerCode = req.OwnerCode,
                                            ShoppingResponseRefID = req.ShoppingResponseRefID,
                                            SelectedOfferItem = new SelectedOfferItemType1[]
                                            {
                                                new SelectedOfferItemType1
                                                {
                                                    // PaxRefs is passed through unchanged, so its values
                                                    // must match PaxId values from the pax list built
                                                    // above.
                                                    OfferItemRefID = req.OfferItemId,
                                                    PaxRefID       = req.PaxRefs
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

            // The request is stored before this await, because CallServiceAsync reads _request and
            // not a parameter.
            var response = await CallAsync(context, ct).ConfigureAwait(false);
            return response;
        }
    }

    // Request models
    public class OrderChangeRequest
    {
        /// <summary>
        /// OrderId and OwnerCode identify the existing order that is being changed.
        /// </summary>
        public string OrderId { get; set; }
        public string OwnerCode { get; set; }
        public string OfferId { get; set; }
        public string ShoppingResponseRefID { get; set; }
        public string ActionContextCode { get; set; }
        public string PnrCarrierCode { get; set; }
        public string OfferItemId { get; set; }
        /// <summary>
        /// References to passengers covered by the accepted offer item, matched against
        /// OrderChangePax.PaxId.
        /// </summary>
        public string[] PaxRefs { get; set; }
        /// <summary>
        /// Must not be null; every entry is mapped into the request's PaxList.
        /// </summary>
        public OrderChangePax[] Paxes { get; set; }
    }

    /// <summary>
    /// Passenger data copied into the change request. GenderCode is compared against "M" only.
    /// </summary>
    public class OrderChangePax
    {
        public string PaxId { get; set; }
        public string PaxType { get; set; }
        public string GenderCode { get; set; }
        public string GivenName { get; set; }
        public string Surname { get; set; }
    }
}
