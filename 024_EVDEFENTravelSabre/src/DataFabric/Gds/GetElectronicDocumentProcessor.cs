/*
 * Builds an updated copy of a GdsEmd from a Sabre electronic-document response. FillEmdAsync first
 * checks that the response succeeded, holds EMD data and matches the requested EMD number, and
 * returns a message-only FillDataResult if any check fails. It then clones the EMD and overlays it
 * section by section: indicators, details, traveler, coupons, amounts and endorsement remarks.
 * Sections missing from the response leave the clone's values unchanged. The input emd is never
 * assigned to; the returned result carries the clone.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
   using EVDEFEN.Travel.DataFabric;

   public static class GetElectronicDocumentProcessor
   {
      public static async Task<FillDataResult> FillEmdAsync(DataContext context, GdsEmd emd, SabreSession session, webservices.sabre.GetElectronicDocumentRS1 answer, CancellationToken ct)
      {
         // A missing header, results block or success element counts as no answer. The session's
         // last command error is preferred as the message when it is set.
         if (answer?.STL_HeaderRS?.Results?.Success == null)
         {
            return new FillDataResult(true, (session.LastCommandError ?? "No Sabre response"));
         }
         if (!(answer.DocumentDetailsDisplay.Item is webservices.sabre.TicketingDocumentEMDED ticketingDocumentEMDED))
         {
            return new FillDataResult(true, "Sabre response doesn't contain EMD data.");
         }
         if (ticketingDocumentEMDED.number != emd.EmdNumber)
         {
            return new FillDataResult(true, $"Sabre response contain EMD data for {ticketingDocumentEMDED.number} but not for {emd.EmdNumber}.");
         }
         // Every later assignment goes to emd2, so the caller's emd keeps its fields even when
         // mapping stops partway.
         if (!(emd.Clone() is GdsEmd emd2))
         {
            return new FillDataResult(true, "Cloning of GdsEmd object doesn't work.");
         }
         List<GdsOptionalServiceIndicatorEnum> indicatorList = new List<GdsOptionalServiceIndicatorEnum>();
         // The indicator list is built once and attached to every coupon created below. If
         // Indicators is absent, the list stays empty.
         if (ticketingDocumentEMDED.Indicators != null)
         {
            // The interline flag counts only when its Specified companion is also set; otherwise
            // NonInterline is chosen.
            indicatorList.Add(ticketingDocumentEMDED.Indicators.interlineableSpecified && ticketingDocumentEMDED.Indicators.interlineable ? GdsOptionalServiceIndicatorEnum.Interline : GdsOptionalServiceIndicatorEnum.NonInterline);
            // Only the exact value "Y" means refundable. Null or any other value yields
            // NonRefundable.
            indicatorList.Add(ticketingDocumentEMDED.Indicators.refundable == "Y" ? GdsOptionalServiceIndicatorEnum.Refundable : GdsOptionalServiceIndicatorEnum.NonRefundable);
         }
         if (ticketingDocumentEMDED.Details != null)
         {
            webservices.sabre.TicketingDocumentDetailsEMDED details = ticketingDocumentEMDED.Details;
            // Blank response fields keep whatever the clone already had, here and in the traveler
            // block.
            if (! string.IsNullOrWhiteSpace(details.TourNumber))
            {
               emd2.TourNumber = details.TourNumber;
            }
            System.DateTime localIssueDateTime = details.LocalIssueDateTime;
            if (! string.IsNullOrWhiteSpace(details.ValidatingProvider.Value))
            {
               emd2.SupplierCode = details.ValidatingProvider.Value;
            }
            // Type codes other than "S" and "A" leave EmdType as cloned.
            if (details.ElectronicMiscType == "S")
            {
               emd2.EmdType = EmdTypeEnum.Standalone;
            }
            else if (details.ElectronicMiscType == "A")
            {
               emd2.EmdType = EmdTypeEnum.AssociatedFree;
            }
            // Unlike its neighbours, the reason code is assigned without a blank check, so a null
            // reason clears RficCode.
            emd2.RficCode = details.ReasonForIssue;
            if (! string.IsNullOrWhiteSpace(details.InvoiceNumber))
            {
               emd2.InvoiceNumber = details.InvoiceNumber;
            }
            if (! string.IsNullOrWhiteSpace(details.AgencyBillingNumber))
            {
               emd2.DkNumber = details.AgencyBillingNumber;
            }
         }
         if (ticketingDocumentEMDED.Customer != null)
         {
            webservices.sabre.TicketingDocumentCustomerED customer = ticketingDocumentEMDED.Customer;
            if (!string.IsNullOrWhiteSpace(customer.Traveler?.FirstName))
            {
               emd2.PaxFirstname = customer.Traveler?.FirstName;
            }
            if (! string.IsNullOrWhiteSpace(customer.Traveler?.LastName))
            {
               emd2.PaxSurname = customer.Traveler?.LastName;
            }
            if (!string.IsNullOrWhiteSpace(customer.Traveler?.ExternalNumber))
            {
               System.Diagnostics.Debugger.Break();
            }
         }
         if (ticketingDocumentEMDED.Miscellaneous != null)
         {
            List<GdsOptionalServiceCoupon> couponList = new List<GdsOptionalServiceCoupon>();
            string rficSubcode = null;
            string associatedTicketNumber = null;
            webservices.sabre.TicketingDocumentMiscellaneousED[] resultList = ticketingDocumentEMDED.Miscellaneous;
            for (int i = 0; i < resultList.Length; ++i)
            {
               var t = resultList[i];
               var coupon = t.CouponDetails;
               // A coupon already on the clone with the same number is reused unchanged rather
               // than refreshed from the response.
               GdsOptionalServiceCoupon emdCoupon = emd2.Coupons.FirstOrDefault(x => x.Number == coupon.coupon);
               if (emdCoupon == null)
               {
                  emdCoupon = new GdsOptionalServiceCoupon(
                      emd2.EmdNumber,
                      coupon.coupon,
                      coupon.coupon,
                      null,
                      coupon.StartLocation?.Value,
                      coupon.EndLocation?.Value,
                      coupon.MarketingProvider?.Value,
                      coupon.MarketingFlightNumber,
                      (coupon.StartDateTimeSpecified ? coupon.StartDateTime : System.DateTime.MinValue),
                      coupon.CouponStatus,
                      null,
                      null,
                      null,
                      t.CouponDetails?.description,
                      indicatorList.ToArray(),
                      null
                  );
               }
               // Coupons are collected in response order, so clone coupons whose numbers are
               // absent from the response are dropped.
               couponList.Add(emdCoupon);
               // The last non-blank reason wins. For example, entries with reasons "X", then
               // blank, then "Y" give "Y".
               if (! string.IsNullOrWhiteSpace(t.OptionalService.reason))
               {
                  rficSubcode = t.OptionalService.reason;
               }
               if (! string.IsNullOrWhiteSpace(t.AssociatedTicketNumber?.Value))
               {
                  associatedTicketNumber = t.AssociatedTicketNumber.Value;
               }
            }
            // An empty Miscellaneous array leaves the clone with no coupons.
            emd2.Coupons = couponList.ToArray();
            if (rficSubcode != null)
            {
               emd2.RficSubcode = rficSubcode;
            }
            if (associatedTicketNumber != null)
            {
               emd2.TicketNumber = associatedTicketNumber;
            }
         }
         if (ticketingDocumentEMDED.Amounts?.New != null)
         {
            string fallbackCurrency = null;
            // Total's currency seeds the fallback and is used as is. Only this amount sets
            // TotalIsTrusted.
            if (ticketingDocumentEMDED.Amounts.New.Total?.Amount != null)
            {
               fallbackCurrency = ticketingDocumentEMDED.Amounts.New.Total.Amount.currencyCode;
               emd2.TotalPrice = new MoneyValue(ticketingDocumentEMDED.Amounts.New.Total.Amount.Value, ticketingDocumentEMDED.Amounts.New.Total.Amount.currencyCode);
               emd2.TotalIsTrusted = true;
            }
            if (ticketingDocumentEMDED.Amounts.New.Base?.Amount != null)
            {
               // Base sets the fallback only when Total did not, then uses its own currency or the
               // fallback.
               fallbackCurrency ??= ticketingDocumentEMDED.Amounts.New.Base.Amount.currencyCode;
               emd2.BasePrice = new MoneyValue(ticketingDocumentEMDED.Amounts.New.Base.Amount.Value, ticketingDocumentEMDED.Amounts.New.Base.Amount.currencyCode ?? fallbackCurrency);
            }
            if (ticketingDocumentEMDED.Amounts.New.Equivalent?.Amount != null)
            {
               // A non-blank Equivalent currency overrides the fallback, so a tax without a
               // currency takes it. For example, Total in EUR and Equivalent in USD give a
               // currency-less tax USD.
               if (!string.IsNullOrWhiteSpace(ticketingDocumentEMDED.Amounts.New.Equivalent.Amount.currencyCode))
               {
                  fallbackCurrency = ticketingDocumentEMDED.Amounts.New.Equivalent.Amount.currencyCode;
               }
               emd2.Equiv = new MoneyValue(ticketingDocumentEMDED.Amounts.New.Equivalent.Amount.Value, ticketingDocumentEMDED.Amounts.New.Equivalent.Amount.currencyCode ?? fallbackCurrency);
            }
            if (ticketingDocumentEMDED.Amounts.New.TotalTax?.Amount != null)
            {
               emd2.Taxes = new MoneyValue(ticketingDocumentEMDED.Amounts.New.TotalTax.Amount.Value, ticketingDocumentEMDED.Amounts.New.TotalTax.Amount.currencyCode ?? fallbackCurrency);
            }
         }
         if (ticketingDocumentEMDED.Remark != null)
         {
            List<string> stringList = new List<string>();
            webservices.sabre.TicketingDocumentRemarkEMD1[] remarks = ticketingDocumentEMDED.Remark;
            for (int i = 0; i < remarks.Length; ++i)
            {
               var Remark = remarks[i];
               if (Remark.Endorsements?.Value != null)
               {
                  stringList.Add(Remark.Endorsements.Value);
               }
            }
            // When no remark carries an endorsement, Endorsement keeps its cloned value. Otherwise
            // the endorsements are joined one per line.
            if (stringList.Count != 0)
            {
               emd2.Endorsement = string.Join("\n", stringList);
            }
         }
         if (ticketingDocumentEMDED.RelatedDocument != null)
         {
            System.Diagnostics.Debugger.Break(); // Данный метод не добавляет информация об EMD, связанного как FOP.
         }
         // Success returns the modified clone, not the emd that was passed in.
         return new FillDataResult(emd2);
      }
      }
}
