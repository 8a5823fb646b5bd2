/*
 * Converts Travelport JSON air responses into refund data for a reshop flow.
 * Process_RefundOffer_ItemList turns one modified offer's per-passenger-type price breakdown into
 * refund items, with amounts, taxes and a passenger count. Process_ReceiptListResponseRS sorts
 * receipt-list entries into held cancellations, refunded, retained and voided ticket documents. It
 * reports any malformed input as an ApplicationException. NdcServiceListAsync returns a newly
 * constructed service-list result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Json;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using LoggedHTTP;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.API.Internal;
using MivoNix.Client;
using BrivoLio;
using EVDEFEN.DictSync;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;

using IdentityModel;
using Microsoft.Extensions.DependencyInjection;
using FenvaTo.RestClient.Models;
using OrderReshopFunction = EVDEFEN.Travel.Telvonia.DataFabric.Gds.OrderReshopFunction;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession : GdsSessionOptimization
{
   
   /// <summary>
   /// Always assigns a non-null list through the out parameter, even when the offer is null or has
   /// no priced air breakdown, so callers can iterate without a null check.
   /// </summary>
   private static void Process_RefundOffer_ItemList(OfferModify tpAirOffer, out List<OrderReshopForRefundResult.RefundItem>? refundItemList)
   {
      refundItemList = new List<OrderReshopForRefundResult.RefundItem>();
      if (tpAirOffer == null) return;
      
      // If Price is not a PriceDetail, the breakdown array ends up empty and no refund items are
      // produced.
      var tpAirPriceOrNull = tpAirOffer.Price as PriceDetail;
      var priceAirBreakDown = (tpAirPriceOrNull?.PriceBreakdown?.OfType<PriceBreakdownAir>())?.ToArray() ?? Array.Empty<PriceBreakdownAir>();

      // Grouping by requested passenger type enforces one breakdown entry per type. For example,
      // two ADT entries form one group of count 2 and are rejected.
      var grByPaxType = priceAirBreakDown
         .GroupBy(p => p.RequestedPassengerType ?? throw new ApplicationException("Unexpected null value of RequestedPassengerType in PriceBreakdown"))
         .ToArray();
      var duplicates = grByPaxType.Where(g => g.Count() != 1).ToArray();
      if (duplicates.Length > 0)
      {
         var dup = duplicates.First();
         if (dup.Count() > 1) throw new ApplicationException("Pax type duplicates in PriceBreakdown for " + dup.Key);
         throw new ApplicationException("PriceBreakdown for Pax type " + dup.Key + " missed in one of the offers");
      }
      
      var pqProducts = ((tpAirOffer.Product?.OfType<ProductAir>()) ?? Array.Empty<ProductAir>()).ToArray();
      var tcArray = (tpAirOffer.TermsAndConditionsFull?.OfType<TermsAndConditionsFullAir>())?.ToArray();
      
      // Each breakdown entry yields exactly one refund item, so the output order follows the
      // breakdown order.
      foreach (var offerIncLinePrice in priceAirBreakDown)
      {
         string pqPaxType = offerIncLinePrice.RequestedPassengerType ?? throw new ApplicationException("Unexpected null value of RequestedPassengerType in PriceBreakdown");

         // A missing identifier fails the whole call on the first breakdown entry, before any item
         // is added.
         string offerTattoo = tpAirOffer.Identifier?.Value ?? throw new ApplicationException("OfferModify Identifier Value not found");
         string offerOwner = tpAirOffer.Identifier?.Authority  ?? throw new ApplicationException("Offer Identifier.Authority not found");
         string offerKeyBase64 = tpAirOffer.Identifier?.Value ?? throw new ApplicationException("Offer Base64 Identifier.vale not found");
         
         string pqResId = DecorateJsonId(offerTattoo);
         
         string? pqTattoo = null;

         // Collects every passenger flight across all air products whose type code equals this
         // breakdown's passenger type, keeping the owning product alongside it.
         var passengerFlights = pqProducts.SelectMany(ap => 
                     ap.PassengerFlight?.Where(pf => pf.PassengerTypeCode == pqPaxType).Select(pf => 
                        (PassengerFlight: pf, Product: ap)) ?? Array.Empty<(PassengerFlight PassengerFlight, ProductAir Product)>())
            .ToArray();
         var item = passengerFlights
            .SelectMany(pfa =>
                     pfa.PassengerFlight.FlightProduct?.Select(fp => 
                               (Flight: fp, Product: pfa.Product)) ?? Array.Empty<(FlightProduct Flight, ProductAir Product)>())
            .ToArray();
         
         
         var taxInclusiveValue = offerIncLinePrice.Amount?.GetTotalTaxes();
         var totalAmount = offerIncLinePrice.Amount?.GetTotal();

         // Both the total-tax and grand-total money values must carry a currency, otherwise the
         // item cannot be priced.
         if (string.IsNullOrWhiteSpace(taxInclusiveValue?.Currency) || string.IsNullOrWhiteSpace(totalAmount?.Currency))
            throw new ApplicationException("No Amount currency code found");

         MoneyValue? totalBaseFare = null, taxes = null;
         if (taxInclusiveValue?.Currency == totalAmount?.Currency )
         {
            totalBaseFare = offerIncLinePrice.Amount?.GetBase();
            taxes = null;
         }
         else
         {
            totalBaseFare = offerIncLinePrice.Amount?.GetBase();
            taxes = null;
         }
         
         // Only a TaxesDetail carries an itemised tax list. For any other tax shape, AllTaxes
         // stays an empty array.
         var taxesFrom = (offerIncLinePrice.Amount?.Taxes as TaxesDetail)?.Tax;
         List<GdsTax> itemTaxes = new ();
         
         if (taxesFrom != null)
         {
            // Each tax value is converted using the breakdown's CurrencyCode, not the currency of
            // the computed totals.
            var currencyCode = offerIncLinePrice.Amount?.CurrencyCode ?? throw new ApplicationException("No PriceBreakdown Amount.CurrencyCode");
            foreach (var tax in taxesFrom)
            {
               itemTaxes.Add(new GdsTax(
                  tax.TaxCode ?? throw new ApplicationException("No TaxCode"), 
                              tax.Value != null ? currencyCode.FloatToMoneyValue(tax.Value.Value) : throw new ApplicationException("No Tax value for "+tax.TaxCode), 
                              null));
            }
         }

         // Distinct runs before OfType<int>, so null quantities are dropped. Quantities 2 and 2
         // give {2} and pass. Quantities 2 and 3 give two values and throw. No matching flights
         // gives an empty array and also throws.
         int[] quants = passengerFlights.Select(pf => pf.PassengerFlight.PassengerQuantity).Distinct().OfType<int>().ToArray();
         if (quants is not { Length: 1 })
            throw new ApplicationException($"Exactly One distinct PassengerQuantity expected, but {quants?.Length} specified for {pqPaxType}");
            
         
         // OriginalTaxesItemTotal receives the total taxes and PenaltyAmountItemTotal receives the
         // grand total from the same breakdown amount.
         var refundItem = new OrderReshopForRefundResult.RefundItem()
         {
            PqTattoo = pqTattoo,
            PaxType = pqPaxType,
            PaxQuantity = quants.Single(),
            OriginalBaseItemTotal = totalBaseFare, 
            OriginalTaxesItemTotal = taxInclusiveValue,
            PenaltyAmountItemTotal = totalAmount,
            AllTaxes = itemTaxes.ToArray()
         };
         ((NdcAcceptReshopFunction.OfferItemPaxes)refundItem).OfferItemID = "N/A";
         ((NdcAcceptReshopFunction.OfferItemPaxes)refundItem).PaxRefs = Array.Empty<string>();
         
          refundItemList.Add(refundItem);
      }
   }

   
   /// <summary>
   /// Returns four lists. Holds are (locator value, locator source, source enum). Refund, retained
   /// and void entries are (document number, decorated traveler id).
   /// </summary>
   public static (List<(string msgidcomm, string, SourceTypeEnum sourceReceipt)> hold, List<(string documentNumber, string travID)> refund, List<(string documentNumber, string travId)> cashed, List<(string documentNumber, string travID)> void_) Process_ReceiptListResponseRS(ReceiptListResponseWrapper orderReshopRS)
   {
      try
      {
         // A response without a ReceiptID collection is rejected outright rather than treated as
         // empty.
         var receipt = orderReshopRS.ReceiptListResponse?.ReceiptID ?? throw new ApplicationException("No ReceiptListResponse ReceiptID element in ReceiptListResponse");
         
         var holds = new List<(string, string, SourceTypeEnum)>();
         var refunds = new List<(string documentNumber, string)>();
         var cashed = new List<(string, string)>();
         var void_ = new List<(string, string)>();
         foreach (var r in receipt)
         {
            switch (r)
            {
               case ReceiptCancellation { Cancellation: var cancellation } x:
                  if (cancellation == null) throw new ApplicationException("No Cancellation in ReceiptCancellation");

                  // Only CancellationHold contributes. Other cancellation kinds pass through
                  // without being recorded.
                  switch (cancellation)
                  {
                     case CancellationHold hold:
                        // Both the locator value and its source are required. A hold missing
                        // either aborts the whole parsing call.
                        holds.Add((hold.Locator?.Value ?? throw new ApplicationException(), hold.Locator?.Source ?? throw new ApplicationException(), hold.Locator.ToSourceContextEnum()));
                        break;
                  }

                  break;
               case ReceiptPayment { Document: var document } x:
                  if (document == null) throw new ApplicationException("No Document in ReceiptPayment");
                  foreach (var d in document)
                  {
                     // Retained tickets go to the cashed list. Document kinds other than refund,
                     // retained and void are ignored.
                     switch (d)
                     {
                        case DocumentTicketRefund:
                           // The traveler reference is passed through DecorateJsonId so it matches
                           // the id form produced elsewhere in this session.
                           refunds.Add((d.Number ?? throw new ApplicationException(), DecorateJsonId(d.TravelerIdentifierRef?.Value ?? throw new ApplicationException())));
                           break;
                        case DocumentTicketRetained:
                           cashed.Add((d.Number ?? throw new ApplicationException(), DecorateJsonId(d.TravelerIdentifierRef?.Value ?? throw new ApplicationException())));
                           break;
                        case DocumentTicketVoid:
                           void_.Add((d.Number ?? throw new ApplicationException(), DecorateJsonId(d.TravelerIdentifierRef?.Value ?? throw new ApplicationException())));
                           break;
                     }
                  }

                  break;
            }
         }

         return (holds, refunds, cashed, void_);
      }
      catch (ApplicationException)
      {
         // ApplicationExceptions raised above are rethrown unchanged, keeping their specific
         // messages.
         throw;
      }
      catch (Exception ex)
      {
         // Any other failure is wrapped with an "Unexpected Exception:" prefix, so callers only
         // ever see ApplicationException, with the original kept as the inner exception.
         throw new ApplicationException($@"Unexpected Exception: "+ex.Message, ex);
      }
   }

   

   public async Task<NdcServiceListResult> NdcServiceListAsync(DataContext context, string orderID,
      string pnr, string orderOwner, GdsPassenger[] gdsPaxes, CancellationToken ct, string? cardId = null)
   {
      return new NdcServiceListResult();
   }
}
