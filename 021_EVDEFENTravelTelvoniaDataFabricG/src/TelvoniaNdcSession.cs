/*
 * Reprices and reshops the existing NDC order behind a PNR. Each public method first loads the
 * booking for the PNR under the current PCC, skipping cached query results and using
 * case-sensitive backend matching, and rejects the booking unless it is synchronized.
 * NdcRePriceOrderAsync requests a reprice and returns the current and offered totals plus a shared
 * ResponseID, which a caller then passes to NdcAcceptRePriceAsync. NdcReShopFlightSpecificAsync
 * runs a reshop for given flights and accepts its single offer in one pass, while
 * NdcAcceptReShopAsync accepts an offer the caller already chose. Each accepted answer is turned
 * back into a GdsBooking through NdcProcessItineraryReadAsync.
 */
using System.Threading.Tasks;
using Serilog;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;

using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using MivoNix;
using MivoNix.Client;


using Challenger.Abacus.Telvonia.ACH.Common.RQRS;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;
using System.ComponentModel.Design;
using Microsoft.Extensions.Logging.Abstractions;
using System.Diagnostics;
using System.Threading;
using SoapWebServices.Telvonia.Ndc;
using SoapWebServices.Telvonia.AccoBaggageInfo;
using System.Security.Cryptography;
using static EVDEFEN.Travel.DataFabric.Ndc.INdcOfferItem;
using Challenger.Abacus.Telvonia.ACH.Common.RQRS.ACHNDCEDI;
using static EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental.NdcExpOrderReshopFunction;
using Challenger.Abacus.Telvonia.ACH.Common.RQRS.ACHNDCShared.Response.OrderCreateRS;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExpOrderReadAsyncFunction_OrderViewRS;


namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

using C = TelvoniaNdcSession;

public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<SoapWebServices.Telvonia.Ndc.OrderViewRS>
{
   #region NdcNaturalInterfaceImpl
   /// <summary>
   /// Returns NoPriceChange true when the reprice evaluation step yields null. Otherwise it
   /// compares the totals of the booking's last stored price quotes against the totals of the
   /// reprice evaluations, with each amount multiplied by its passenger count.
   /// </summary>
   public async Task<NdcRePriceOrderResult> NdcRePriceOrderAsync(DataContext context, string pnr, string pcc, CancellationToken ct)
   {
      using DataContextSave contextSave = new(context);
      // These hints are set before the booking read so that the read sees backend data rather than
      // cached query results. The DataContextSave created above is held for the whole method.
      context.CacheUse = CacheUseHint.SkipDataQueryResults;
      context.BackendHints = BackendHintEnum.BackendIsCaseSensitive;
      GdsBooking book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
      // A missing or unsynchronized booking is refused, since the order id and the stored quotes
      // used below come from this record.
      if (book == null || book.SyncState != SyncStateEnum.Synchronized)
         throw new System.ApplicationException($"NdcProcessItineraryReadAsync GdsBooking(s) not found for " +
           $"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");
      string orderId = book.NdcOrderId;
      if (string.IsNullOrWhiteSpace(orderId)) throw new System.Exception();

      // These quotes are taken before the reprice call and supply the current totals compared
      // below.
      var gdsFixedPQ = book.GetLastPQs(context, false);

      NdcExpOrderReshopRepriceFunction func = new NdcExpOrderReshopRepriceFunction(this);

      var orderReshopRS = await func.NdcOrderRepriceByIdAsync(context, orderId, ct);
      if (orderReshopRS == null)
         throw new ApplicationExceptionMultiline($"NdcOrderRepriceAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

      // The two DateTime.MinValue arguments and the final true are passed as is. The out baggage
      // quantity is not used further here.
      GdsEvaluation[] gdsEvaluations = ProcessOrderReshopRS_Reprice(orderReshopRS, pcc, DateTime.MinValue, DateTime.MinValue, out int? checkedBaggageQuantity, true);
      if (gdsEvaluations == null) return new NdcRePriceOrderResult() { NoPriceChange = true };
      string repriceResponseID = null;
      // Each tattoo must be 'ResponseID|OfferID' with exactly two parts, and every evaluation must
      // carry the same ResponseID. For example, 'R1|O1' and 'R1|O2' pass, while 'R1|O1' and
      // 'R2|O2' throw.
      foreach (var gdsEvaluation in gdsEvaluations)
      {
         string tattoo = gdsEvaluation.Tattoo;
         string[] tattooSplitted = tattoo.SplitToArray('|');
         if (tattooSplitted.Length != 2)
            throw new System.ApplicationException($"GdsEvaluation with tattoo '{tattoo}' does not match the pattern 'ResponseID|OfferID'");
         string rspID = tattooSplitted[0];
         if (repriceResponseID != null)
         {
            if (repriceResponseID != rspID)
            {
               throw new System.ApplicationException($"Evaluation {tattoo} has ResponseID part that is no equal to other evaluation(s)");
            }
         }
         repriceResponseID = rspID;
      }
      // This also throws when the array is empty, because the loop then leaves repriceResponseID
      // null.
      if (string.IsNullOrWhiteSpace(repriceResponseID)) throw new System.ApplicationException("No ResponseID found from evaluation tattoo(s)");
      if (repriceResponseID == Guid.Empty.ToString()) throw new System.ApplicationException("No Empty/Zero Guid ResponseID found from evaluation tattoo(s)");

      // Each sum weights a per-passenger amount by PaxCount. For example, quotes with base fare
      // 100 for 2 passengers and 50 for 1 passenger give 250.
      MoneyValue currentBaseFare = MoneyValueHelper.Sum(gdsFixedPQ.Select(pq => pq.BaseFare * pq.PaxCount), v => v);
      MoneyValue currentEquivFare = MoneyValueHelper.Sum(gdsFixedPQ.Select(pq => pq.EquivFare * pq.PaxCount), v => v);
      MoneyValue currentTaxes = MoneyValueHelper.Sum(gdsFixedPQ.Select(pq => pq.Tax * pq.PaxCount), v => v);
      MoneyValue currentTotal = MoneyValueHelper.Sum(gdsFixedPQ.Select(pq => pq.Total * pq.PaxCount), v => v);

      MoneyValue offerBaseFare = MoneyValueHelper.Sum(gdsEvaluations.Select(ev => ev.BaseFare * ev.PaxCount), v => v);
      MoneyValue offerEquivFare = MoneyValueHelper.Sum(gdsEvaluations.Select(ev => ev.EquivFare * ev.PaxCount), v => v);
      MoneyValue offerTaxes = MoneyValueHelper.Sum(gdsEvaluations.Select(ev => ev.Tax * ev.PaxCount), v => v);
      MoneyValue offerTotal = MoneyValueHelper.Sum(gdsEvaluations.Select(ev => ev.Total * ev.PaxCount), v => v);

      // ResponseID is the value NdcAcceptRePriceAsync later expects in order to accept this
      // reprice.
      var result = new NdcRePriceOrderResult() 
      { 
         NoPriceChange = false, 
         ResponseID = repriceResponseID,

         CurrentBaseFareTotal = currentBaseFare,
         CurrentEquivFareTotal = currentEquivFare,
         CurrentTaxesTotal = currentTaxes,
         CurrentGrandTotal = currentTotal,

         OfferBaseFareTotal = offerBaseFare,
         OfferEquivFareTotal = offerEquivFare,
         OfferTaxesTotal = offerTaxes,
         OfferGrandTotal = offerTotal
      };
      return result;
   }

   /// <summary>
   /// Accepts a reprice by its ResponseID, rebuilds the booking from the returned OrderViewRS,
   /// saves it and registers it in the context.
   /// </summary>
   public async Task<GdsBooking> NdcAcceptRePriceAsync(DataContext context, string pnr, string repriceResponseID, CancellationToken ct)
   {
      using DataContextSave contextSave = new(context);
      context.CacheUse = CacheUseHint.SkipDataQueryResults;
      context.BackendHints = BackendHintEnum.BackendIsCaseSensitive;
      GdsBooking book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
      if (book == null || book.SyncState != SyncStateEnum.Synchronized)
         throw new System.ApplicationException($"NdcProcessItineraryReadAsync GdsBooking(s) not found for " +
           $"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");

      NdcOrderChangeAcceptRepricedFunction acceptFunction = new(this, book);
      // repriceResponseID is the value returned as ResponseID by NdcRePriceOrderAsync.
      SoapWebServices.Telvonia.Ndc.OrderViewRS acceptAnswer = await acceptFunction.NdcAcceptReshopAsync(context, repriceResponseID, ct);

      // NdcProcessItineraryReadAsync merges the accept answer into the loaded booking, and its
      // Status alone decides whether the method continues.
      FillDataResult fillResult = await NdcProcessItineraryReadAsync(context, acceptAnswer, book, ct);
      if (fillResult.Status != FillDataResultStatusEnum.OK)
         throw new ApplicationExceptionMultiline($"NdcProcessItineraryReadAsync returned with null result, Error: {Environment.NewLine + fillResult?.ErrorMessage}");
      GdsBooking filledBook = fillResult.FilledObject as GdsBooking;
      bool saveResult = await filledBook.SaveAsync(context, false, ct);
      if (!saveResult) throw new System.ApplicationException("NdcChangeServicesAndSeatByPnrAsync cannot save GdsBooking PNR " +
           filledBook.PNR + " OrderID " + filledBook.NdcOrderId);

      // Stores the saved booking in the context under its LockId, so later work on the same
      // context gets the refreshed copy.
      context[filledBook.LockId] = filledBook;
      return filledBook;
   }

   /// <summary>
   /// Accepts a reshop offer the caller already picked, given the offer owner, the offer id and
   /// which passengers each offer item covers. The booking's own passengers are loaded and sent
   /// along with these.
   /// </summary>
   public async Task<GdsBooking> NdcAcceptReShopAsync(DataContext context, string pnr
      , string offerOwner, string reshopResponseID, string offerID, NdcAcceptReshopFunction.OfferItemPaxes[] orderItemPaxes
      , CancellationToken ct)
   {
      using DataContextSave contextSave = new(context);
      context.CacheUse = CacheUseHint.SkipDataQueryResults;
      context.BackendHints = BackendHintEnum.BackendIsCaseSensitive;
      GdsBooking book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
      if (book == null || book.SyncState != SyncStateEnum.Synchronized)
         throw new System.ApplicationException($"NdcProcessItineraryReadAsync GdsBooking(s) not found for " +
           $"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");

      GdsPassenger[] gdsPaxes = await book.GetPassengersAsync(context, false, ct);

      NdcAcceptReshopFunction acceptFunction = new(this, book);
      SoapWebServices.Telvonia.Ndc.OrderViewRS acceptAnswer 
         = await acceptFunction.NdcAcceptReshopAsync(context, reshopResponseID, offerOwner, offerID, orderItemPaxes, gdsPaxes, ct)
         .ConfigureAwait(false);

      // A null answer means the accept call produced no order view, so nothing is rebuilt or
      // saved.
      if (acceptAnswer == null)
      {
         throw new System.ApplicationException($"NdcAcceptReshopAsync cannot accept ReShop offer for OrderID {book.NdcOrderId}");
      }

      FillDataResult fillResult = await NdcProcessItineraryReadAsync(context, acceptAnswer, book, ct);
      if (fillResult.Status != FillDataResultStatusEnum.OK)
         throw new ApplicationExceptionMultiline($"NdcProcessItineraryReadAsync returned with null result, Error: {Environment.NewLine + fillResult?.ErrorMessage}");
      GdsBooking filledBook = fillResult.FilledObject as GdsBooking;
      bool saveResult = await filledBook.SaveAsync(context, false, ct);
      if (!saveResult) throw new System.ApplicationException("NdcAcceptReShopAsync cannot save GdsBooking PNR " +
           filledBook.PNR + " OrderID " + filledBook.NdcOrderId);

      context[filledBook.LockId] = filledBook;
      return filledBook;
   }

   /// <summary>
   /// Forwards to the overload without gdsPaxes. The named arguments select that overload, which
   /// loads the passengers from the booking itself.
   /// </summary>
   public async Task<GdsBooking> NdcReShopFlightSpecificAsync(DataContext context, string pnr, string pcc
      , bool deleteExistingSegments, FlightDescriptor[] flights, AirShoppingBestPricingOption bestPricing
      , AirShoppingCabinClassOption cabinClass, AirShoppingBaggageOption baggageOption
      , AirShoppingPriceType priceType, string[] carrierCodes, NdcAirShoppingResult.Offer[] offers, GdsPassenger[] gdsPaxes
      , NdcAirShoppingResult.NdcDataLists ndcDataLists, CancellationToken ct, bool withFop)
   {
      return await NdcReShopFlightSpecificAsync(context, pnr, pcc, deleteExistingSegments, flights, bestPricing, cabinClass,
         baggageOption, priceType, carrierCodes, offers, ndcDataLists: ndcDataLists, ct: ct, withFop: withFop);
   }

   /// <summary>
   /// Reshops the order for the given flights and requires all resulting evaluations to come from
   /// one reshop offer. It then accepts that offer right away and returns the booking rebuilt from
   /// the answer.
   /// </summary>
   public async Task<GdsBooking> NdcReShopFlightSpecificAsync(DataContext context, string pnr, string pcc
      , bool deleteExistingSegments, FlightDescriptor[] flights, AirShoppingBestPricingOption bestPricing
      , AirShoppingCabinClassOption cabinClass, AirShoppingBaggageOption baggageOption
      , AirShoppingPriceType priceType, string[] carrierCodes, NdcAirShoppingResult.Offer[] offers
      , NdcAirShoppingResult.NdcDataLists ndcDataLists, CancellationToken ct, bool withFop)
   {
      using DataContextSave contextSave = new(context);
      context.CacheUse = CacheUseHint.SkipDataQueryResults;
      context.BackendHints = BackendHintEnum.BackendIsCaseSensitive;
      GdsBooking book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
      if (book == null || book.SyncState != SyncStateEnum.Synchronized) 
         throw new System.ApplicationException($"NdcReShopFlightSpecificAsync GdsBooking(s) not found for " +
           $"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");
      string orderId = book.NdcOrderId;
      if (string.IsNullOrWhiteSpace(orderId)) throw new System.ApplicationException("GetBooking with PNR "+pnr+" has no NdcOrderId");
      
      // Starts empty. The last price-quote tattoos are added only when existing segments are to be
      // deleted, but the optional-service tattoos are added below in every case.
      var pqToDeleteTattoos = new string[] { };

      if (deleteExistingSegments)
      {
         var gdsFixedPQ = book.GetLastPQs(context, false);
         pqToDeleteTattoos = gdsFixedPQ.Select(p => p.Tattoo).ToArray();
      }

      var bookServices = await book.GetOptionalServicesAsync(context, true, ct, false);
      var bookSeats = book.GetSeats(context, true);

      var bookServicesTattoos = bookServices.Select(s => s.Tattoo).ToArray();
      var bookSeatsTattoos = bookSeats.Select(s => s.SeatTattoo).ToArray();

      // Service tattoos are appended whether or not deleteExistingSegments is set, so they always
      // reach the reshop call in the same list as any quote tattoos.
      pqToDeleteTattoos = pqToDeleteTattoos.Concat(bookServicesTattoos).ToArray();

      var gdsPaxesLocal = await book.GetPassengersAsync(context, false, ct);
      NdcExpOrderReshopFunction func = new NdcExpOrderReshopFunction(this);

      // The reshop function receives !withFop, whereas the accept call later receives withFop
      // itself.
      var offerPriceAnswer = await func
         .NdcOrderReshopFlightSpecificAsync(context, orderId, pqToDeleteTattoos, flights, bestPricing
         , cabinClass, baggageOption, priceType, carrierCodes, offers, gdsPaxesLocal, ndcDataLists, ct, !withFop)
         .ConfigureAwait(false);
      if (offerPriceAnswer == null)
         throw new ApplicationExceptionMultiline($"NdcOrderReshopFlightSpecificAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");
      GdsEvaluation[] reshopEvaluations = ProcessOrderReshopRS_Alternatives(offerPriceAnswer, pcc
         , new DateTime?(DateTime.MinValue)
         , new DateTime?(DateTime.MinValue)
      );

      // NdcReshopOfferId has the form 'owner|offerId', and more than one distinct value means the
      // evaluations come from different offers, which is refused. For example, 'X1|O1' gives owner
      // X1 and offer O1.
      var reshopOfferIds = reshopEvaluations.Select(e => e.NdcReshopOfferId).Distinct().ToArray();
      if (reshopOfferIds.Length > 1) throw new System.ApplicationException("Evaluations selected from more than one the same ReshopOffer '"
         + string.Join(",", reshopOfferIds) + "' cannot be processed");
      string offerId = reshopOfferIds[0].SplitToArray('|')[1];
      string offerOwner = reshopOfferIds[0].SplitToArray('|')[0];
      string repriceResponseID = null;
      var offerItemIdList = new List<NdcAcceptReshopFunction.OfferItemPaxes>();
      // Applies the same ResponseID check as the repricing path, but here the second tattoo part
      // is an offer item id, and each one becomes one OfferItemPaxes entry.
      foreach (var gdsEvaluation in reshopEvaluations)
      {
         string tattoo = gdsEvaluation.Tattoo;
         string rspID = tattoo.SplitToArray('|')[0];
         if (repriceResponseID != null)
         {
            if (repriceResponseID != rspID) throw new System.ApplicationException($"Evaluation {tattoo} has ResponseID part that is no equal to other evaluation(s)");
         }
         repriceResponseID = rspID;

         string offerItemId = tattoo.SplitToArray('|')[1];
         // PaxRefs holds the PaxIndex values of passengers whose OriginalPaxType equals the
         // evaluation's PaxType. For example, with two ADT passengers at indexes 1 and 2 and an
         // ADT evaluation, it is [1, 2].
         var offerItemPax = new NdcAcceptReshopFunction.OfferItemPaxes()
         {
            OfferItemID = offerItemId,
            PaxRefs = gdsPaxesLocal.Where(p => p.OriginalPaxType == gdsEvaluation.PaxType).Select(p => p.PaxIndex).ToArray()
         };
         offerItemIdList.Add(offerItemPax);
      }
      if (string.IsNullOrWhiteSpace(repriceResponseID)) throw new System.ApplicationException("No ResponseID found from evaluation tattoo(s)");

      if (Debugger.IsAttached) Debugger.Break();

      NdcAcceptReshopFunction acceptFunction = new (this, book);

    // The null argument and withFop follow the token positionally, and the passengers are the list
    // loaded from the booking above.
    var acceptAnswer = await acceptFunction.NdcAcceptReshopAsync(context, repriceResponseID, offerOwner
         , offerId, offerItemIdList.ToArray(), gdsPaxesLocal, ct, null, withFop);

      // The rebuilt booking is returned through a hard cast. This method does not save it or put
      // it into the context, unlike the two accept methods.
      var fillResult = await NdcProcessItineraryReadAsync(context, acceptAnswer, book, ct);
      if (fillResult.Status != FillDataResultStatusEnum.OK)
         throw new ApplicationExceptionMultiline($"NdcProcessItineraryReadAsync returned with null result, Error: {Environment.NewLine + fillResult?.ErrorMessage}");
      return (GdsBooking)fillResult.FilledObject;
   }
   #endregion NdcNaturalInterfaceImpl
}
