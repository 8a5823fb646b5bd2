/*
 * Implements queue placement and removal, session housekeeping, air shopping and offer upsell
 * pricing for the session by creating a function object per call and interpreting its answer.
 * Queue calls turn a missing answer into false and a missing result into an exception. Reopen, PCC
 * switch and terminate report success with no backend call. Every function object is built with
 * this session, whose Transport comes from CreateTransport using Backend.BaseUrl. When shopping or
 * pricing calls return no answer, LastAnalyzedError supplies the exception text.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Transport;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
   public partial class TravelportJsonAirSession : GdsSessionOptimization
   {
      #region Internal Gds Ops

      /// <summary>
      /// Places book.PNR on each queue in turn and returns true only if each call answers with
      /// status Success. A null answer sets false but the loop still tries the remaining queues. An
      /// empty placementIds returns true. For example, Success, then a null answer, then Success
      /// gives false.
      /// </summary>
      protected override async Task<bool> OnPlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
      {
         var result = true;
         var func = new AirQueuePlacementFunction(this);
         foreach(var qpId in placementIds)
         {
            var pcc = qpId.OfficeId;
            // A null queue number throws, and placements already made in earlier iterations stay
            // in place.
            var queueNumber = qpId.QueueNumber ?? throw new ApplicationException("Unsupported descriptor.QueueNumber = null in OnRemoveFromQueueAsync");
            var answer = await func.DoQueuePlaceAsync(context, pcc, queueNumber, book.PNR, ct).ConfigureAwait(false);
            if(answer == null
            || answer.Answer == null)
            {
               result = false;
            }
            else
            {
               // An answer that has no BaseResponse.Result throws instead of yielding false.
               var tpBaseResponseResult = answer.Answer.BaseResponse?.Result ?? throw new ApplicationException($"No BaseResponse.Result for Queue #{queueNumber} "
                  + $"of PCC {pcc} in {nameof(OnPlaceToQueueAsync)}");
               // The && keeps result false once any earlier placement failed.
               result = result && tpBaseResponseResult.Status == ResultStatusEnum.Success;
            }
         }
         return result;
      }
      /// <summary>
      /// Removes descriptor.Pnr, not book.PNR, from the single queue. A missing answer returns
      /// false, and a missing result throws.
      /// </summary>
      protected override async Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct)
      {
         var pcc = descriptor.OfficeId;
         var queueNumber = descriptor.QueueNumber ?? throw new ApplicationException("Unsupported descriptor.QueueNumber = null in OnRemoveFromQueueAsync");
         var func = new AirQueueRemoveFunction(this);
         var answer = await func.DoQueueRemoveAsync(context, pcc, queueNumber, descriptor.Pnr, ct).ConfigureAwait(false);
         if(answer == null
         || answer.Answer == null)
            return false;
         var tpBaseResponseResult = answer.Answer.BaseResponse?.Result ?? throw new ApplicationException($"No BaseResponse.Result for Queue #{queueNumber} of PCC {pcc} in {nameof(OnRemoveFromQueueAsync)}");
         var result = tpBaseResponseResult.Status == ResultStatusEnum.Success;
         return result;
      }
      /// <summary>
      /// Reports success without contacting the backend.
      /// </summary>
      protected override Task<bool> OnReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct)
      {
         return Task.FromResult(true);
      }
      /// <summary>
      /// Reports success without changing any session state.
      /// </summary>
      protected override Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct)
      {
         return Task.FromResult(true);
      }
      /// <summary>
      /// Only logs at Debug level and reports success. The clearConnection argument is not read.
      /// </summary>
      protected override bool OnTerminate(DataContext context, bool clearConnection)
      {
         var logger = Serilog.Log.ForContext<TravelportJsonAirSession>();
         logger.Debug("OnTerminate");
         return true;
      }
      protected override Task<bool> OnTerminateAsync(DataContext context, bool clearConnection)
      {
         var logger = Serilog.Log.ForContext<TravelportJsonAirSession>();
         logger.Debug("OnTerminateAsync");
         return Task.FromResult(true);
      }
      protected override Task<bool> OnCheckOfficeAvailabilityAsync(DataContext context, string officeId, CancellationToken ct, string? organizationId = null)
      {
         // The office counts as available whenever GdsOfficeInfo finds an entry for this GDS type
         // and officeId. The organizationId argument is not consulted.
         var office = GdsOfficeInfo.GetOfficeInfo(context, GDSType, officeId, false);
         return Task.FromResult(office != null);
      }
      #endregion
      /// <summary>
      /// Requires Transport to be the RestTransportAdapter built by CreateTransport. Any other
      /// transport type throws InvalidCastException.
      /// </summary>
      public HttpClient? SessionSoapClient => ((RestTransportAdapter)Transport!).Client;
      protected override IGdsTransport CreateTransport()
      {
         // A malformed Backend.BaseUrl makes the Uri constructor throw UriFormatException before
         // any adapter exists.
         var uri = new Uri(Backend.BaseUrl);
         return new RestTransportAdapter(this, uri);
      }
      #region Utils
      /// <summary>
      /// Swaps every '_' for '~', so "a_b" becomes "a~b". UndecorateJsonId restores the original
      /// only when the input had no '~' of its own.
      /// </summary>
      public static string DecorateJsonId(string jsonObjectId)
      {
         var resultId = jsonObjectId.Replace('_', '~');
         return resultId;
      }
      public static string UndecorateJsonId(string tgObjectId)
      {
         var resultId = tgObjectId.Replace('~', '_');
         return resultId;
      }
      #endregion
      #region AirShopping
      public async Task<NdcAirShoppingResult> AirCreateAirSearchAsync(DataContext context
         , FlightDescriptor[] flights
         , GdsPassenger[] gdsPaxes
         , CancellationToken ct
         , AirShoppingSortingOption sortBy = AirShoppingSortingOption.OnTimePerformanceDesc
         , AirShoppingBestPricingOption bestPricing = AirShoppingBestPricingOption.BestPricingNoAvailability
         , AirShoppingCabinClassOption cabinClass = AirShoppingCabinClassOption.None
         , AirShoppingBaggageOption baggage = AirShoppingBaggageOption.BaggageAllowed
         , AirShoppingPriceType priceType = AirShoppingPriceType.TicketingProductsOnly
         , string[]? carrierCodes = null)
      {
         var logger = Serilog.Log.Logger;
         logger.Debug("\n\nNdcAirShoppingAsync invoked with:\n\nFlights={@Flights},\n\nPassengers={@Paxes},\n\nSortBy={SortBy}, BestPricing={bestPricing}, CabinClass={cabinClass}, Baggage={baggage}, PriceType={priceType}, CarrierCodes={@carrierCodes}\n", flights, gdsPaxes, sortBy, bestPricing, cabinClass, baggage, priceType, carrierCodes);
         var func = new AirCreateAirSearchFunction(this);
         var airShoppingAnswer = await func.CreateAirSearchAsync(context, flights, gdsPaxes, bestPricing, cabinClass, baggage, priceType, ct, carrierCodes).ConfigureAwait(false);
         // A null answer becomes an exception whose text ends with the last analyzed error
         // message, or nothing if no error was recorded.
         if(airShoppingAnswer == null)
            throw new ApplicationExceptionMultiline("NdcAirShoppingAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);
         // Converts the raw answer into the returned result, passing null as the second argument.
         var result = ProcessAirShoppingRS(airShoppingAnswer, null);
         return result;
      }
      #endregion
      #region OfferPriceUpsell
      public async Task<NdcOfferPriceUpsellResult> NdcOfferPriceUpsellAsync(DataContext context, string shoppingResponseID, (string OfferId, string ShoppingResponseId, NdcOfferItemPaxes[] Items)[] combiOffers, GdsPassenger[] gdsPaxes, CancellationToken ct, string? cardId = null)
      {
         var logger = Serilog.Log.Logger;
         // Stays false and is only written to the log.
         var upsellFares = false;
         logger.Debug("\n\nNdcOfferPriceUpsellAsync invoked with:\n\nShoppingResponseID={shoppingResponseID},\n\nCombiOffers={@CombiOffers},\n\nPassengers={@Paxes}\n\nUpsellFares={UpsellFares}\n", shoppingResponseID, combiOffers, gdsPaxes, upsellFares);
         var func = new AirOfferBuildFromCatalogOfferingsFunction(this);
         // The gdsPaxes and cardId arguments are not forwarded to the pricing call.
         var offerPriceAnswer = await func.OfferBuildFromCatalogOfferingsAsync(context, shoppingResponseID, combiOffers, ct, false).ConfigureAwait(false);
         if(offerPriceAnswer == null)
            throw new ApplicationExceptionMultiline("NdcOfferPriceAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);
         var result = ProcessOfferPriceUpsellRS(offerPriceAnswer);
         // Single() requires exactly one combined offer. Its items must also share one distinct
         // OfferItemID, otherwise InvalidOperationException is thrown.
         var searchOfferID = combiOffers.Single().OfferId;
         var searchProsuctID = combiOffers.Single().Items.Select(oi => oi.OfferItemID).Distinct().Single();
         foreach(var offer in result.Offers)
         {
            // Appends the searched ids so each priced id carries its origin. For example, offer
            // "O1" priced from search offer "S9" becomes "O1@S9", and item "I2" with search
            // product "P4" becomes "I2@P4".
            offer.OfferID = offer.OfferID + '@' + searchOfferID;
            foreach(var offerItem in offer.OfferItems)
            {
               offerItem.OfferItemID = offerItem.OfferItemID + '@' + searchProsuctID;
            }
         }
         return result;
      }
      #endregion
   }
}
