/*
 * Fills a GDS EMD object from a Travelport EMD response, and checks pricings again before storing
 * actual costs. ReadEmd mostly fills only fields that are still empty. It links the EMD to a
 * ticket from the data context and rebuilds the coupon list from every misc document, reusing
 * matching existing coupons and borrowing dates and flight numbers from ticket coupons. It then
 * sets passenger, price, form of payment and fare calculation. For actual costs, each pricing may
 * be re-evaluated and compared with its last stored pricing results. Any mismatch is returned as
 * error text, and OnCrypticStoreActualCostsAsync is called only when no errors were collected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.API.Parser;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Rfic;
using EVDEFEN.API.Internal;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using Serilog;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    // ReSharper disable once InconsistentNaming
    /// <summary>
    /// UAPI session
    /// </summary>
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        /// <summary>
        /// Store EMD details
        /// </summary>
        /// <param name="context"></param>
        /// <param name="emd"></param>
        /// <param name="emdInfo"></param>
        public void ReadEmd(DataContext context, GdsEmd emd, EMDInfo emdInfo)
        {
            // Context tickets are read once up front and searched by ticket number for each misc
            // document below.
            var tickets = context.GetObjectsFromContext<GdsTicket>();
            // The booking id is built from the provider locator and provider code only when the
            // EMD has none yet.
            if ( string.IsNullOrEmpty( emd.GdsBookingId ) )
                emd.GdsBookingId = GdsBooking.EncodeId( emdInfo.ProviderLocatorCode, null, emdInfo.ProviderCode.FromCode());

            // The commission is written as the currency code directly followed by the value, e.g.
            // "EUR" and 25 give "EUR25".
            if (string.IsNullOrWhiteSpace(emd.Commission) && emdInfo.EMDCommission != null)
            {
                // EMD commission appears to be already cleaned up to number form on Travelport
                emd.Commission = $"{emdInfo.EMDCommission.CurrencyCode}{emdInfo.EMDCommission.Value}";
            }

            // Endorsement lines are joined with CRLF, and only when no endorsement is set yet.
            if (string.IsNullOrWhiteSpace(emd.Endorsement) && emdInfo.EMDEndorsement != null)
                emd.Endorsement = string.Join("\r\n", emdInfo.EMDEndorsement);

            // Without misc documents the method stops here, so booking id, commission and
            // endorsement may be set but coupons, prices, FOP and fare calculation are left
            // untouched.
            if (emdInfo?.ElectronicMiscDocument == null)
                return;

            var coupons = new List<GdsOptionalServiceCoupon>();

            // Counts misc documents, not coupons, starting at 1. Every coupon of one document gets
            // the same number as its sequence text, and it is the lowest ticket coupon number used
            // when borrowing flight data.
            int cpnNumber = 0;
            foreach (var miscDocument in emdInfo.ElectronicMiscDocument)
            {
                cpnNumber++;

                // Keeps the ordinally smallest associated ticket number over all documents, e.g.
                // "0579999" is replaced by "0571234" but not the other way round.
                if (emd.TicketNumber == null
                        || string.Compare(emd.TicketNumber, miscDocument.AssociatedTicketNumber, StringComparison.Ordinal) > 0 )
                    emd.TicketNumber = miscDocument.AssociatedTicketNumber;

                emd.Conjunct(miscDocument.Number);

                // A blank ticket number means no ticket. Otherwise context tickets are searched
                // first, then the context is asked for the object by number.
                GdsTicket tkt = string.IsNullOrWhiteSpace(emd.TicketNumber) ? null 
                                : tickets.FirstOrDefault( x => x.TicketNo == emd.TicketNumber )
                                ?? context.GetObject<GdsTicket>(emd.TicketNumber);
                if (tkt != null)
                {
                    _logger.Debug("Found tkt {TicketNo} for EMD {EmdNo} with IATA={Iata}; EMD IATA={EmdIata}",
                            tkt.TicketNo, emd.EmdNumber, tkt.IATA, emd.Iata);
                    // IATA and PCC are taken from the ticket only when the EMD has none. A ticket
                    // without a database record is saved here.
                    if (emd.Iata == null)
                        emd.Iata = tkt.IATA;
                    if (emd.Pcc == null)
                        emd.Pcc = tkt.PCC;
                    if (!tkt.HasDbRecord)
                        tkt.Save(context, false);
                }

                foreach (var emdCoupon in miscDocument.EMDCoupon)
                {
                    // RFIC and RFISC come from the first coupon that is seen, and later coupons
                    // never replace them.
                    if (emd.RficCode == null)
                    {
                        emd.RficCode = emdCoupon.RFIC;
                        emd.RficSubcode = emdCoupon.RFISC;
                    }

                    // Recomputed for each coupon, so when the RFISC lookup finds nothing, the last
                    // coupon's service description is what remains.
                    emd.CommercialName = Rfisc.Default.GetRfisc(emd.RficCode, emd.RficSubcode, context)?.CommercialName ?? emdCoupon.SvcDescription;

                    // An existing coupon matches on EMD number, origin, destination and coupon
                    // number. Failing that, one with a blank EMD number and the same route and
                    // coupon number is reused and claimed below.
                    GdsOptionalServiceCoupon coupon
                        = emd.Coupons?.FirstOrDefault(x => x.EmdNo == miscDocument.Number
                                                        && x.DepartureCode == emdCoupon.Origin
                                                        && x.ArrivalCode == emdCoupon.Destination
                                                        && x.EmdCoupon == emdCoupon.Number )
                          ?? emd.Coupons?.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.EmdNo)
                                                              && x.DepartureCode == emdCoupon.Origin
                                                              && x.ArrivalCode == emdCoupon.Destination
                                                              && x.EmdCoupon == emdCoupon.Number);

                    // Without a service description, the text comes from the booking's optional
                    // service whose service data points at this coupon's key. Description and data
                    // are joined as "Description:Data", or whichever of the two exists is used
                    // alone.
                    var cpnDesc = emdCoupon.SvcDescription;
                    if (cpnDesc == null)
                    {
                        var octa = Record.Items.Where(x => x.OptionalServices != null)
                                    .Select(x => x.OptionalServices).Where(x => x.OptionalService != null)
                                    .SelectMany(x => x.OptionalService)
                                    .FirstOrDefault(x => x.ServiceData != null
                                                      && x.ServiceData.Any(d => d.EMDCouponRef == emdCoupon.Key));
                        if (octa != null)
                        {
                            if (octa.ServiceInfo?.Description?.Length > 0 && octa.ServiceData?.Any(x => x.Data != null) == true)
                                cpnDesc = octa.ServiceInfo?.Description?.FirstOrDefault(x => x != null) + ":" +
                                          octa.ServiceData.FirstOrDefault(x => x.Data != null).Data;
                            else if (octa.ServiceInfo?.Description?.Length > 0)
                                cpnDesc = octa.ServiceInfo?.Description?.FirstOrDefault(x => x != null);
                            else
                                cpnDesc = octa.ServiceData.FirstOrDefault(x => x.Data != null)?.Data;
                        }
                    }


                    // An indicator is added only when its flag is both specified and true.
                    List<GdsOptionalServiceIndicatorEnum> flags = new List<GdsOptionalServiceIndicatorEnum>();
                    if (emdCoupon.ConsumedAtIssuanceIndSpecified && emdCoupon.ConsumedAtIssuanceInd)
                        flags.Add(GdsOptionalServiceIndicatorEnum.ConsumedAtIssuance);
                    if (emdCoupon.NonRefundableIndSpecified && emdCoupon.NonRefundableInd)
                        flags.Add(GdsOptionalServiceIndicatorEnum.Nonrefundable);

                    if (coupon == null)
                    {
                        EmdStatusEnum status;
                        // A status text that does not parse as an EmdStatusEnum becomes Unknown.
                        if( !EmdStatusEnum.TryParse( emdCoupon.Status, out status ) )
                            status = EmdStatusEnum.Unknown;

                        // The departure date starts as DateTime.MinValue, which makes the check
                        // below try to fill it from the ticket.
                        coupon = new GdsOptionalServiceCoupon(miscDocument.Number,
                            emdCoupon.Number, (cpnNumber).ToString(), null,
                            emdCoupon.Origin, emdCoupon.Destination,
                            emdCoupon.MarketingCarrier, emdCoupon.FlightNumber, DateTime.MinValue,
                            emdCoupon.Status, null, null, null, cpnDesc, flags.ToArray(), status);
                    }
                    else
                    {
                        // Carrier, flight and status are overwritten only by non-null values. EMD
                        // number, description and indicators are always replaced.
                        if (emdCoupon.MarketingCarrier != null)
                            coupon.CarrierCode = emdCoupon.MarketingCarrier;
                        if (emdCoupon.FlightNumber != null)
                            coupon.FlightNumber = emdCoupon.FlightNumber;
                        if (emdCoupon.Status != null)
                        {
                            coupon.Status = emdCoupon.Status;
                            coupon.CouponStatus = TravelportDataHelper.GetEmdStatus(emdCoupon.Status);
                        }

                        coupon.EmdNo = miscDocument.Number;
                        coupon.Description = cpnDesc;
                        coupon.CouponIndicators = flags.ToArray();
                    }

                    // Flight data is borrowed only when the date or flight number is still
                    // missing. It comes from the first ticket coupon on the same route whose
                    // number is not below the document counter, e.g. document 2 skips ticket
                    // coupon 1.
                    if( coupon.DepartureDate.Date == DateTime.MinValue.Date
                        || String.IsNullOrWhiteSpace( coupon.FlightNumber ) )
                    {
                        var cpn = tkt?.Coupons.FirstOrDefault(x => x.DepartureCode == emdCoupon.Origin
                                                                    && x.ArrivalCode == emdCoupon.Destination
                                                                    && x.CouponNo >= cpnNumber );
                        if( cpn?.DepartureDateTime != null )
                        {
                            coupon.DepartureDateTime = cpn.DepartureDateTime.Value;
                        }
                        // The ticket's flight number is used only if the coupon still has none, so
                        // a known flight is kept even when the date is copied.
                        if( cpn?.FlightNo != null && String.IsNullOrWhiteSpace( coupon.FlightNumber ) )
                        {
                            coupon.FlightNumber = cpn.FlightNo;
                        }
                    }

                    // Both reused and new coupons go into the fresh list, and coupons of existing
                    // entries that match nothing here are not carried over.
                    coupons.Add(coupon);
                }

                // A passenger is matched only when first, last and middle names all compare equal
                // with PaxNamesComparer. With no match, the key is null and a passenger reference
                // with a null key is still added.
                if (string.IsNullOrWhiteSpace(emd.PaxIndex))
                {
                    var paxIndex = DebugUniversalRecord?.BookingTraveler?.FirstOrDefault(tr =>
                                                            EVDEFEN.Travel.DataFabric.Comparer.PaxNamesComparer.Default
                                                                .Equals(tr.BookingTravelerName.First,
                                                                    emdInfo.EMDTravelerInfo?.NameInfo?.First)
                                                            && EVDEFEN.Travel.DataFabric.Comparer.PaxNamesComparer.Default
                                                                .Equals(tr.BookingTravelerName.Last,
                                                                    emdInfo.EMDTravelerInfo?.NameInfo?.Last)
                                                            && EVDEFEN.Travel.DataFabric.Comparer.PaxNamesComparer.Default
                                                                .Equals(tr.BookingTravelerName.Middle,
                                                                    emdInfo.EMDTravelerInfo?.NameInfo?.Middle) )
                                        ?.Key;
                    if (emd.References == null)
                        emd.References = new[] { new GdsReference(GdsReferenceTypeEnum.Passenger, paxIndex) };
                    else
                    {
                        // Drops references with a null tattoo or the same tattoo as the new
                        // passenger key, then appends the passenger reference, so it is never
                        // duplicated.
                        emd.References
                            = emd.References.Where(x => x.Tattoo != null && x.Tattoo != paxIndex)
                                .Concat(new[] { new GdsReference(GdsReferenceTypeEnum.Passenger, paxIndex) })
                                .ToArray();
                    }

                    // Passenger names are copied from the EMD traveller info whether or not a
                    // booking traveller matched.
                    emd.PaxFirstname = emdInfo.EMDTravelerInfo?.NameInfo?.First;
                    emd.PaxSurname = emdInfo.EMDTravelerInfo?.NameInfo?.Last;
                    emd.PaxMidname = emdInfo.EMDTravelerInfo?.NameInfo?.Middle;
                }

                // Issue date and supplier code are filled from the first document that provides
                // them while they are empty.
                if (emd.IssueDate == null)
                    emd.IssueDate = miscDocument.IssueDate;
                if (string.IsNullOrWhiteSpace(emd.SupplierCode))
                    emd.SupplierCode = miscDocument.PlatingCarrier;
            }

            // Replaced once after all documents, so it holds the coupons of every document.
            emd.Coupons = coupons.ToArray();

            // The total counts as trusted only when it is non-zero. Base fare, tax and equivalent
            // fare are taken only in that case.
            if (emdInfo.EMDPricingInfo?.TotalFare != null)
            {
                emd.TotalPrice = new MoneyValue(emdInfo.EMDPricingInfo.TotalFare);
                if (!emd.TotalPrice.IsZero)
                {
                    emd.TotalIsTrusted = true;
                    if (emdInfo.EMDPricingInfo?.BaseFare != null)
                        emd.BasePrice = new MoneyValue(emdInfo.EMDPricingInfo.BaseFare);
                    if (emdInfo.EMDPricingInfo?.TotalTax != null)
                        emd.Taxes = new MoneyValue(emdInfo.EMDPricingInfo.TotalTax);
                    if (emdInfo.EMDPricingInfo?.EquivFare != null)
                        emd.Equiv = new MoneyValue(emdInfo.EMDPricingInfo.EquivFare);
                }
            }

            // Falls back to the payment amount when no trusted non-zero total exists and a
            // payment is present.
            if (emd.TotalIsTrusted != true && emdInfo.Payment != null
                && (emd.TotalPrice == null || emd.TotalPrice.Amount == null || emd.TotalPrice.IsZero))
                emd.TotalPrice = new MoneyValue(emdInfo.Payment.Amount);

            // The form of payment is decoded from the response and stored only when decoding gives
            // a result. The fare calculation is always overwritten, even with null.
            var result = TravelportDataHelper.DecodeFop(emdInfo.FormOfPayment);
            if (result != null)
            {
                emd.FOP = result.Fop;
            }

            emd.FareCalc = emdInfo.FareCalc;
        }

        /// <summary>
        /// Delegates to the cryptic path. The ignoreLastPricings argument is not passed on.
        /// </summary>
        protected override async Task<string> OnStoreActualCostsAsync( DataContext context, GdsBooking book,
                GdsPricing[] pricings,
                int delayBeforeRereadSeconds,
                string[] ticketNumbersToVoid,
                bool ignoreLastPricings,
                CancellationToken ct)
        {
            return await CrypticStoreActualCostsAsync(context, book, pricings, delayBeforeRereadSeconds, ticketNumbersToVoid, ct);
        }

        /// <summary>
        /// On store actual costs UAPI
        /// </summary>
        /// <param name="context"></param>
        /// <param name="book"></param>
        /// <param name="pricings"></param>
        /// <param name="delayBeforeRereadSeconds"></param>
        /// <param name="ticketNumbersToVoid"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        private async Task<System.String> CrypticStoreActualCostsAsync(DataContext context,
                GdsBooking book,
                GdsPricing[] pricings,
                int delayBeforeRereadSeconds,
                string[] ticketNumbersToVoid,
                CancellationToken ct)
        {
            // Messages from every pricing are collected here so that all problems are reported
            // together.
            List<string> storeErrors = new List<string>();

            foreach (var pricing in pricings)
            {
                // The wait uses spans of 40 seconds and one minute for the pricing's PCC. Its
                // result, together with whether the pricing hash is already in CreatedMasks,
                // decides whether this pricing is checked again.
                var afterMidnight = await WaitForAfterMidnightAsync(context, pricing.PCC,
                    TimeSpan.FromSeconds(40), TimeSpan.FromMinutes( 1 ), ct ).ConfigureAwait( false );

                // A pricing whose mask was already created, when the wait returned false, is not
                // evaluated again.
                if (afterMidnight || !CreatedMasks.Contains( pricing.PricingHash))
                {
                    var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pricing.PCC, false, ct).ConfigureAwait(false);
                    // Without office details the method returns at once with the messages so far,
                    // and nothing is stored.
                    if (office == null)
                    {
                        storeErrors.Add("Cannot get PCC details for " + pricing.PCC);
                        return string.Join("\r\n", storeErrors);
                    }

                    // The last stored pricing results are the reference that the new evaluation
                    // must match.
                    var etalon = pricing.GetLastPricingResults(context, false);
                    
                    // Re-evaluates the booking for this pricing without baggage checks.
                    var evalResult = await OnEvaluateAsync(context, book, pricing,
                            CheckBaggageConditionEnum.None,
                            null, true, ct)
                        .ConfigureAwait(false);

                    // An empty evaluation is recorded with the last command error, and the loop
                    // goes on with the next pricing.
                    if (evalResult.Values == null || evalResult.Values.Length == 0)
                    {
                        var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})" +
                                  $"\nEvaluation did not return values.\n{LastCommandError}\n\n";
                        storeErrors.Add(msg);
                    }
                    else
                    {
                        var errorResult = AnalyzeErrorResult.Ok();

                        // Keeps only evaluation values for this pricing's flight segments and the
                        // indexes of all its passengers.
                        var pqPrices = FilterPrices(context, book, evalResult.Values,
                            CheckBaggageConditionEnum.None,
                            true, pricing.FlightSegmentDescriptors, pricing.Paxes.SelectMany( x => x.PaxIndexes).ToArray(),
                            errorResult,
                            false, false, false, false, false);

                        if (pqPrices == null || pqPrices.Length == 0)
                        {
                            var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})" +
                                      $"\nAll evaluation values were filtered.\n\n";
                            storeErrors.Add(msg);
                        }
                        else
                        {
                            List<GdsEvaluation> mismatched = new List<GdsEvaluation>();
                            foreach (var pqPrice in pqPrices)
                            {
                                // A reference result is picked only by having the same number of
                                // segment descriptors. Fare details are compared afterwards.
                                var compare = etalon.FirstOrDefault(x =>
                                    x.FlightSegmentValuedDescriptors.Length == pqPrice.FlightSegmentValuedDescriptors.Length);
                                if (compare == null)
                                {
                                    var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})" +
                                              $"\nEvaluation did not return value with same segments and passengers.\n" +
                                              $"{pqPrice.Display()}" +
                                              $"\n\n";
                                    storeErrors.Add(msg);
                                }
                                else if( !compare.FlightSegmentValuedDescriptors.All( x => pqPrice.FlightSegmentValuedDescriptors.Any( y => x.SufficientlyEqual( y ) ) ) )
                                {
                                    mismatched.Add( pqPrice );
                                }
                            }

                            // All mismatched prices for one PCC are reported in one message.
                            if (mismatched.Count > 0)
                            {
                                var msg = $"PCC: {pricing.PCC} ({office?.GetCountryCode(context)})" +
                                          $"\nEvaluation return values with different fare basises and/or wrong segment statuses." +
                                          $"\n{string.Join("\r\n", mismatched.Select(x => x.Display()))}" +
                                          $"\n\n";
                                storeErrors.Add(msg);
                            }
                            else
                                etalon = evalResult.Values;
                        }
                    }
                }
            }
            // Collected messages are returned instead of storing; otherwise the store's own result
            // is.
            if (storeErrors.Count != 0)
                return string.Join("\r\n", storeErrors);

            // Reached only when no pricing produced an error, and the result of the store call is
            // returned as it is.
            return await OnCrypticStoreActualCostsAsync( context, book, pricings, delayBeforeRereadSeconds, ticketNumbersToVoid, ct).ConfigureAwait( false );
        }
    }
}
