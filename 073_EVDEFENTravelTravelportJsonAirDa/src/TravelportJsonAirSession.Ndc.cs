/*
 * Calls the Travelport JSON air functions for two steps. One searches for air offers, and the
 * other prices an upsell offer built from a chosen catalog offering. Each method logs its inputs
 * and builds a function object bound to this session. It calls that function and throws with the
 * session's last analyzed error text when the answer is null. It then converts the raw answer into
 * the shared NDC result types. The upsell path also rewrites offer and offer item IDs, so that
 * later order steps can recover the search-side identifiers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Threading;
using System.Net.Http.Json;

using SimpleSOAPClient.Helpers;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.DataFabric;

using Serilog;
using System.Diagnostics.Metrics;
using FenvaTo.RestClient.Client;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    using Telvonia.DataFabric.Gds;
    using EVDEFEN.Travel.DataFabric.Ndc;
    using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
    using FenvaTo.RestClient.Models;

    public partial class TravelportJsonAirSession
    {
        //
        // Air
        //
        public async Task<NdcAirShoppingResult> AirCreateAirSearchAsync(DataContext context, IFlightDescriptor[] flights, GdsPassenger[] gdsPaxes, CancellationToken ct, AirShoppingSortingOption sortBy = AirShoppingSortingOption.BestDealAsFareFamily, AirShoppingBestPricingOption bestPricing = AirShoppingBestPricingOption.NotSet, AirShoppingCabinClassOption cabinClass = AirShoppingCabinClassOption.Economy, AirShoppingBaggageOption baggage = AirShoppingBaggageOption.NotSet, AirShoppingPriceType priceType = AirShoppingPriceType.NotSet, string[] carrierCodes = null)
        {
            Log.Debug("\n\nNdcAirShoppingAsync invoked with:\n\nFlights={@Flights},\n\nPassengers={@Paxes}," +
                      "\n\nSortBy={SortBy}, BestPricing={bestPricing}, CabinClass={cabinClass}, Baggage={baggage}, PriceType={priceType}, CarrierCodes={@carrierCodes}\n"
                , flights, gdsPaxes,  sortBy, bestPricing, cabinClass, baggage, priceType, carrierCodes);
            var func = new AirCreateAirSearchFunction(this);

            // Maps the baggage option to a tri-state filter: With gives true, Without gives false,
            // and any other value leaves it null, so there is no baggage filter.
            bool? baggageRequired = null;
            if (baggage == AirShoppingBaggageOption.With) baggageRequired = true;
            if (baggage == AirShoppingBaggageOption.Without) baggageRequired = false;

            // Only the ChangeableFares price type turns on the changeable-only filter; the enum is
            // still passed through unchanged as well.
            bool onlyChangeable = priceType == AirShoppingPriceType.ChangeableFares;

            var airShoppingAnswer = await func.CreateAirSearchAsync(context, flights, gdsPaxes, bestPricing, cabinClass, baggage, priceType, ct, carrierCodes, baggageRequired, onlyChangeable).ConfigureAwait(false);
            // LastAnalyzedError may be null, in which case the message ends with an empty error
            // line.
            if (airShoppingAnswer == null) throw new ApplicationExceptionMultiline("NdcAirShoppingAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

            // ProcessAirShoppingRS turns the raw answer into the NDC shopping result that this
            // method returns unchanged.
            var result = ProcessAirShoppingRS(airShoppingAnswer);

            return result;
        }
        public async Task<NdcOfferPriceUpsellResult> NdcOfferPriceUpsellAsync(DataContext context, string shoppingResponseID, (string OfferID, string ProductID, INdcOfferItemPaxes[] OfferItemPaxes)[] combiOffers, GdsPassenger[] gdsPaxes, CancellationToken ct, string cardId = null)
        {
            // The flag is fixed at false and only appears in the log line.
            bool upsellFares = false;

            Log.Debug("\n\nNdcOfferPriceUpsellAsync invoked with:\n\nShoppingResponseID={shoppingResponseID},\n\nCombiOffers={@CombiOffers},\n\nPassengers={@Paxes}\n\nUpsellFares={UpsellFares}\n",
                shoppingResponseID, combiOffers, gdsPaxes, upsellFares);

            var func = new AirOfferBuildFromCatalogOfferingsFunction(this);
            // The last argument is passed as a literal false to the offer build call.
            var offerPriceAnswer = await func.OfferBuildFromCatalogOfferingsAsync(context, shoppingResponseID, combiOffers, ct, false).ConfigureAwait(false);
            if (offerPriceAnswer == null) throw new ApplicationExceptionMultiline("OfferBuildFromCatalogOfferingsAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

            var result = ProcessOfferPriceUpsellRS(offerPriceAnswer);

            // modify IDs
            // offer ID = <original offerID> "@" <original searchOfferID>
            // offer item ID = <original offeritemID> "@" ProductID
            //
            // ProductID is the hard to digest but required for further offer item transformation into an order. Order service throws
            // invalid ID if product ID is not provided in the offer

            {
                // Single throws unless exactly one combined offer was passed, so this method
                // supports only one offer per call.
                var searchOfferID  = combiOffers.Single().OfferID;
                // The suffix is the one distinct OfferItemID shared by all offer item paxes;
                // Single throws if the paxes carry different item IDs or none.
                var searchProsuctID = combiOffers.Single().OfferItemPaxes.Select(oi => oi.OfferItemID).Distinct().Single();

               foreach(var offer in result.Offers)
                {
                    // For example, a priced offer "O1" built from search offer "S9" becomes
                    // "O1@S9", and each of its items gets the same appended suffix.
                    offer.OfferID = offer.OfferID + "@" + searchOfferID;
                    foreach(var offerItem in offer.OfferItems)
                    {
                        offerItem.OfferItemID = offerItem.OfferItemID + "@" + searchProsuctID;
                    }
                }
            }


            return result;
        }
    }
}
