/*
 * Prices one or more selected NDC offer items through Amadeus Travel_OfferPrice, optionally asking
 * for upsell fares. AmadeusOfferPriceAsync builds a passenger list and the selected offer items,
 * stores the request in _request and awaits CallAsync. CallServiceAsync then sends the stored
 * request through the Travel_Management binding with prepared session headers. Passenger IDs and
 * offer-item passenger references are both given a "P" prefix so that the two sides line up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient.Helpers;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using NdcOfferItemPax = EVDEFEN.Travel.DataFabric.Ndc.INdcOfferItemPaxes;
using PaxType = webservices.amadeus.PaxType;
using TransactionFlowLink = webservices.amadeus.TransactionFlowLink;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Travel_OfferPriceFunction : AmadeusFunctionBase<AMA_TravelOfferPriceRS>
    {
        /// <summary>
        /// Built by AmadeusOfferPriceAsync and read by CallServiceAsync when the call is made.
        /// </summary>
        private AMA_TravelOfferPriceRQ _request; 
       
        public Travel_OfferPriceFunction(AmadeusSession session) :
            base("Travel_OfferPrice", GdsFunctionTypeEnum.Search, session)
        {
        }

        protected override Task<AMA_TravelOfferPriceRS> CallServiceAsync(DataContext context)
        {
            // The pattern match both rejects non-Amadeus sessions and provides the typed session
            // used for PrepareHeaders.
            if (ASession is not AmadeusSession amadeusSession) throw new System.ApplicationException("_session is not AmadeusSession");

            var binding = new Travel_Management_Binding()
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            amadeusSession.PrepareHeaders(context, out var session, out var transactionFlowLink, out var aMA_SecurityHostedUser);

            return binding.Travel_OfferPriceAsync(ASession.SessionSoapClient, _request, session, transactionFlowLink,
                aMA_SecurityHostedUser, GetLogItem(context));
        }

        /// <summary>
        /// Returns an empty string for every reply without reading it.
        /// </summary>
        protected override string GetErrorText(DataContext context, AMA_TravelOfferPriceRS reply)
        {
            string strRetVal = "";

            return strRetVal;
        }

        /// <summary>
        /// Strips a leading "T" and passes null through. For example, "T2" becomes "2", while "2"
        /// and null are returned unchanged.
        /// </summary>
        private static string? NormalizePaxRef(string? paxRef)
            => paxRef?.StartsWith('T') == true ? paxRef[1..] : paxRef;

        public async Task<AMA_TravelOfferPriceRS?> AmadeusOfferPriceAsync(DataContext context, string shoppingResponseID,
            (string OfferId, string OwnerCode, NdcOfferItemPax[] OfferItems)[] combiOffers,
            IEnumerable<GdsPassenger> paxes, CancellationToken ct, bool isUpsell = false)
        {
            // The OfferId and OwnerCode come from the first combination only, and an empty array
            // makes First throw.
            var co = combiOffers.First();
            // Offer items from all combinations are flattened into one list, and each pax ref gets
            // a "P" prefix, so a ref of "2" becomes "P2".
            var selectedItems = combiOffers.SelectMany(a => a.OfferItems).Select(oi => new SelectedOfferItemType
            {
                OfferItemRefID = oi.OfferItemID,
                PaxRefID = oi.PaxRefs.Select(x => "P" + x).ToArray()
            }).ToArray();

            // A passenger with PaxIndex "T2" or "2" gets PaxID "P2", which matches the "P2"
            // reference produced for offer items above.
            var paxList = paxes.Select(p => new PaxType {
                PaxID = "P" + NormalizePaxRef(p.PaxIndex)!,
                PTC = p.OriginalPaxType
            }).OrderBy(x => x.PaxRefID).ToArray();

            // The pax list is ordered by PaxID here, so this ordering is what decides the order in
            // the request.
            _request = new AMA_TravelOfferPriceRQ
            {
                Party = new PartyType
                {
                    Sender = new SenderType
                    {
                        Item = new TravelAgencyType
                        {
                            AgencyID = "AGENCY_ID_PLACEHOLDER",
                            PseudoCityID = "PSEUDO_CITY_ID_PLACEHOLDER"
                        },
                        ItemElementName = ItemChoiceType11.TravelAgency
                    }
                },
                Request = new RequestType
                {
                    DataLists = new DataListsType {
                        PaxList = paxList.OrderBy(x => x.PaxID).ToArray(),
                    },
                    PricedOffer = new CreateOrderType
                    {
                        SelectedOffer = new[]
                        {
                            new SelectedOfferType
                            {
                                // A single SelectedOffer carries the selected items from every
                                // combination under the first combination's offer ID.
                                OfferRefID = co.OfferId,
                                OwnerCode = co.OwnerCode,
                                ShoppingResponseRefID = shoppingResponseID!,
                                SelectedOfferItem = selectedItems
                            }
                        }
                    }
                }
            };
            // In upsell mode, shopping criteria are added with the "UpsellFares" preference
            // context; otherwise that element is left out.
            if (isUpsell)
            {
                _request.Request.ShoppingCriteria = new ShoppingCriteriaType
                {
                    FarePreferences = new FarePreferencesType
                    {
                        PreferencesContext = "UpsellFares"
                    }
                };
            }
            // The request has to be stored before this await, because CallServiceAsync reads
            // _request.
            var response = await CallAsync(context, ct).ConfigureAwait(false);

            return response;
        }
    }
}
