/*
 * Prices a selected NDC offer through the Amadeus Travel_OfferPrice SOAP operation.
 * AmadeusOfferPriceAsync turns the chosen offer items and passengers into an
 * AMA_TravelOfferPriceRQ, stores it in the _request field and then awaits the base CallAsync.
 * CallServiceAsync reads that field and sends it with the session's SOAP client and headers. The
 * request must therefore be built before the call, and each pricing call on an instance replaces
 * the previous request.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Travel_OfferPriceFunction : AmadeusFunctionBase<AMA_TravelOfferPriceRS>
    {
        /// <summary>
        /// Built by AmadeusOfferPriceAsync and read by CallServiceAsync; it stays null until the
        /// first pricing call.
        /// </summary>
        private AMA_TravelOfferPriceRQ _request;

        public Travel_OfferPriceFunction(AmadeusSession session) : 
            base("Travel_OfferPrice", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Read, session)
        {
        }

        protected override System.Threading.Tasks.Task<AMA_TravelOfferPriceRS> CallServiceAsync(BrivoLio.DataContext context)
        {
            // A missing session fails here with an ApplicationException instead of a null
            // reference further down.
            if (ASession is null) throw new ApplicationException("_session is not AmadeusSession");
            // The endpoint is the backend base URL joined directly with its WSAP part, so any
            // separator must already be in one of them.
            var service = new Travel_Management_Binding {Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP};

            ASession.PrepareHeaders(context, out var ourHeader, out var ourTransactionInfo, out var ourSecurityHeader);

            // The service call gets a fresh CancellationToken, which can never be cancelled; the
            // token given to AmadeusOfferPriceAsync only reaches CallAsync.
            return service.Travel_OfferPriceAsync(ASession.SessionSoapClient, this._request, ourHeader, ourTransactionInfo, ourSecurityHeader, GetLogItem(context), null, new CancellationToken());
        }

        /// <summary>
        /// Returns an empty string for every reply, so no error text is taken from the response
        /// here.
        /// </summary>
        protected override string GetErrorText(BrivoLio.DataContext context, AMA_TravelOfferPriceRS reply)
        {
            var sErrorText = "";
            return sErrorText;
        }

        /// <summary>
        /// Drops one leading "T" from a passenger index, so "T3" becomes "3" and "2" stays "2". A
        /// null index comes back as null because the null-conditional check yields false.
        /// </summary>
        private static string NormalizePaxRef(string paxRef) =>
            paxRef?.StartsWith("T") == true ? paxRef[1..] : paxRef;
        
        public async Task<AMA_TravelOfferPriceRS> AmadeusOfferPriceAsync(BrivoLio.DataContext context,
            string shoppingResponseID, (string offerID, string ownerCode, Telvonia.DataFabric.Gds.NdcOfferItemPaxes[])[] combiOffers, 
            System.Collections.Generic.IEnumerable<EVDEFEN.Travel.DataFabric.GdsPassenger> paxes, CancellationToken ct, bool isUpsell = false)
        {
            // First throws InvalidOperationException on an empty combiOffers array. Only this
            // first offer supplies the offer ID and owner code below.
            var co = combiOffers.First();
            // Items of every combined offer are flattened into one list. Each passenger ref gets a
            // "P" prefix, so ref "1" is sent as "P1".
            var selectedItems = combiOffers.SelectMany(co=>co.Item3)
                .Select(oi => new SelectedOfferItemType
                {
                    OfferItemRefID = oi.OfferItemID,
                    PaxRefID = oi.PaxRefs.Select(x=>"P" + x).ToArray()
                }).ToArray();

            // Passenger IDs take the same "P" form after normalizing, so index "T2" becomes "P2"
            // and matches the refs built above.
            var paxList = paxes.Select(p => new PaxType
            {
                PaxID = "P" + NormalizePaxRef(p.PaxIndex),
                PTC = p.OriginalPaxType,
            }).OrderBy(x=>x.PaxRefID).ToArray();
            _request = new AMA_TravelOfferPriceRQ
            {
                Party = new PartyType
                {
                    Sender = new SenderType()
                    {
                        Item = new TravelAgencyType()
                        {
                            AgencyID = "1ASIWTAATKN",
                            PseudoCityID = "NCEPF3182",
                        },
                        ItemElementName = ItemChoiceType11.TravelAgency
                    }
                },
                Request = new RequestType
                {
                    DataLists = new DataListsType()
                    {
                        PaxList = paxList.OrderBy(x=>x.PaxID).ToArray()
                    },
                    PricedOffer = new CreateOrderType()
                    {
                        SelectedOffer = new[]
                        {
                            new SelectedOfferType
                            {
                                OfferRefID = co.offerID,
                                OwnerCode = co.ownerCode,
                                ShoppingResponseRefID = shoppingResponseID,
                                SelectedOfferItem = selectedItems
                            }
                        },
                    },
                }
            };

            // Upsell requests add the fare preference context "UpsellFares"; otherwise
            // ShoppingCriteria stays unset.
            if (isUpsell)
            {
                _request.Request.ShoppingCriteria = new ShoppingCriteriaType()
                {
                    FarePreferences = new FarePreferencesType()
                    {
                        PreferencesContext = "UpsellFares"
                    }
                };
            }
            // CallAsync sends the stored request, so it must come after _request is assigned
            // above.
            var response = await CallAsync(context, ct).ConfigureAwait(false);
            
            return response;
        }
    }
}
