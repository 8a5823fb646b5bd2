/*
 * Merges a fixed pricing quote into the ticket and provides helpers for the ticket's flights,
 * calendar generator, conjunction numbers, real PNR, issuing office, city and time zone, refund
 * marking, void conditions and coupon hashes. ApplyCreationPq first checks that the quote fits the
 * ticket, then copies quote values into empty or differing ticket fields and coupons, and returns
 * whether anything changed. Several getters cache their first non-null result in fields
 * (_calendarGenerator, _realPnr, _issueOffice, _issueCity), so later calls reuse it for the life
 * of the object. The async issue-date path goes through GetIssueCityAsync and its cache, while the
 * sync path looks the city up every time.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using MoreLinq;
using Newtonsoft.Json;
using NodaTime;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric.Gds;

using EVDEFEN.Travel.Services.Calendar;

#endregion

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    ///     GDS Ticket may represent an e-ticket or EMD (Electronic MiscellaneousDocument) - please see IsEmd property
    /// </summary>
    public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
    {
        #region IGdsTicketCreationPqModifier Members

        /// <summary>
        ///     Update the missing data with the PQ data
        /// </summary>
        /// <param name="creationPq">new ticket pricing data</param>
        public bool ApplyCreationPq(GdsFixedPQ creationPq)
        {
            // A null quote changes nothing and leaves CreationPq as it was.
            if (creationPq == null)
                return false;
            // For an exchange ticket the quote is rejected unless it has exactly one descriptor
            // per coupon and each descriptor equals some coupon that also has the same FareBasis.
            // For example, two coupons and three descriptors returns false.
            if (!string.IsNullOrWhiteSpace(InExchangeOfTicketNo)
                && (creationPq.FlightSegmentValuedDescriptors.Length != Coupons.Count
                    || creationPq.FlightSegmentValuedDescriptors.Any(x =>
                        Coupons.All(c => !x.Equals(c) || x.FareBasis != c.FareBasis))))
                return false;
            // For a non-exchange ticket whose positive Total differs from the quote's positive
            // Total, the quote is taken to price something else and is rejected before anything is
            // written.
            if (Total != null && Total.Amount > 0 && creationPq.Total != null
                && creationPq.Total.Amount > 0 && Total != creationPq.Total
                && string.IsNullOrWhiteSpace(InExchangeOfTicketNo)
            )
                return false;
            // Collects one entry per change; its count decides both the debug log and the return
            // value.
            var updated = new List<string>();
            // Stored as soon as the checks pass, so the method can return false yet still have
            // replaced CreationPq.
            CreationPq = creationPq;
            // Amounts are only filled when the ticket's own value has no currency or is zero and
            // the quote's has a currency and a positive amount; a non-zero ticket amount is kept.
            // BaseFare and TaxTotal below follow the same rule.
            if ((string.IsNullOrWhiteSpace(Total?.Currency) || Total.IsZero)
                && !string.IsNullOrWhiteSpace(creationPq.Total?.Currency) && creationPq.Total.Amount > 0
            )
            {
                Total = creationPq.Total;
                updated.Add($"Total:{Total}");
            }

            if ((string.IsNullOrWhiteSpace(BaseFare?.Currency) || BaseFare.IsZero)
                && !string.IsNullOrWhiteSpace(creationPq.BaseFare?.Currency) && creationPq.BaseFare.Amount > 0
            )
            {
                BaseFare = creationPq.BaseFare;
                updated.Add($"BaseFare:{BaseFare}");
            }

            if ((string.IsNullOrWhiteSpace(TaxTotal?.Currency) || TaxTotal.IsZero)
                && !string.IsNullOrWhiteSpace(creationPq.Tax?.Currency) && creationPq.Tax.Amount > 0
            )
            {
                TaxTotal = creationPq.Tax;
                updated.Add($"TaxTotal:{TaxTotal}");
            }

            // InflictedCarrier follows the quote in both directions, but CarrierCode is only
            // copied when it turns true; turning it off leaves the old CarrierCode in place.
            if (creationPq.InflictedCarrier != InflictedCarrier)
            {
                InflictedCarrier = creationPq.InflictedCarrier;
                updated.Add($"InflictedCarrier:{InflictedCarrier}");
                if (creationPq.InflictedCarrier)
                {
                    CarrierCode = creationPq.CarrierCode;
                    updated.Add("CarrierCode:" + CarrierCode);
                }
            }

            // Each descriptor is matched to the first coupon it Equals; descriptors with no
            // matching coupon, or a null Coupons list, are skipped.
            foreach (var d in creationPq.FlightSegmentValuedDescriptors)
            {
                var v = Coupons?.FirstOrDefault(x => d.Equals(x));
                if (v == null)
                    continue;
                // A descriptor's brand overrides the coupon's and marks it matched, even when only
                // the matched flag was false.
                if (d.PricingBrandCode != null && (v.BrandCode != d.PricingBrandCode || v.BrandCodeMatched != true))
                {
                    v.BrandCode = d.PricingBrandCode;
                    v.BrandCodeMatched = true;
                    updated.Add("cpn.BrandCode:" + v.BrandCode);
                }

                // Baggage is only filled on coupons that have none, so existing coupon baggage is
                // never replaced.
                if (v.Baggage == null && d.Baggage != null)
                {
                    var gds = Gds;
                    // The 15-character limit applies only to Eltatra GDSs. For other GDSs, or
                    // when Gds is unknown, the baggage is copied whatever its length.
                    if (gds == null || !gds.Value.IsEltatraGds() || !(d.Baggage.Value?.Length > 15))
                    {
                        /* length for Gds.Baggage.Value validator is 15 characters */
                        v.SetBaggage(d.Baggage.Value, null, d.BagDescriptions);
                        updated.Add("cpn.SetBaggage:" + v.Baggage);
                    }
                    else
                    {
                        Logger.Debug(
                            "Length of Baggage.Value={Baggage} > 15, copying from PQ's FSVD to GdsTicketCoupon {Coupon} skipped for GDS {Gds} Ticket {Ticket}",
                            d.Baggage.Value, v.CouponNo, Gds, DisplayTicketNo);
                    }
                }

                // An Unspecified cabin in the quote never overwrites the coupon's cabin.
                if (d.Cabin != CabinClassEnum.Unspecified && v.Cabin != d.Cabin)
                {
                    v.Cabin = d.Cabin;
                    updated.Add($"cpn.Cabin:{v.Cabin}");
                }

                // Null enforced fare basis or fare basis in the descriptor leaves the coupon value
                // unchanged.
                if (d.EnforcedFarebasis != null && v.EnforcedFareBasis != d.EnforcedFarebasis)
                {
                    v.EnforcedFareBasis = d.EnforcedFarebasis;
                    updated.Add("cpn.EnforcedFareBasis:" + v.EnforcedFareBasis);
                }

                if (d.FareBasis != null && v.FareBasis != d.FareBasis)
                {
                    v.FareBasis = d.FareBasis;
                    updated.Add("cpn.FareBasis:" + v.FareBasis);
                }
            }

            // Runs after the per-descriptor pass, so a quote-level brand code wins over descriptor
            // brands and is written to every coupon, matched or not.
            if (creationPq.BrandCode != null && Coupons != null)
                foreach (var cpn in Coupons)
                    if (cpn.BrandCode != creationPq.BrandCode)
                    {
                        cpn.BrandCode = creationPq.BrandCode;
                        cpn.BrandCodeMatched = true;
                        updated.Add("BrandCode:" + cpn.BrandCode);
                    }

            // Account and corporate codes are replaced whenever the quote has any; the force flags
            // in these blocks are only ever switched on here, never cleared.
            if (creationPq.AccountCodes?.Length > 0)
            {
                AccountCodes = creationPq.AccountCodes;
                updated.Add($"AccountCodes:{AccountCodes}");
            }

            if (creationPq.ForceAccountCodesUse)
            {
                ForceAccountCodesUse = creationPq.ForceAccountCodesUse;
                updated.Add("ForceAccountCodesUse:true");
            }

            if (creationPq.CorporateCodes?.Length > 0)
            {
                CorporateCodes = creationPq.CorporateCodes;
                updated.Add($"CorporateCodes:{CorporateCodes}");
            }

            if (creationPq.ForceCorporateCodesUse)
            {
                ForceCorporateCodesUse = creationPq.ForceCorporateCodesUse;
                updated.Add("ForceCorporateCodesUse:true");
            }

            // ForcePaxType, like the other force flags, can only be set to true by this method.
            if (creationPq.ForcePaxType)
            {
                ForcePaxType = true;
                updated.Add($"ForcePaxType:{ForcePaxType}");
            }

            // PricedPaxType mirrors the quote unconditionally, including a null value from the
            // quote.
            if (creationPq.PaxType != PricedPaxType)
            {
                PricedPaxType = creationPq.PaxType;
                updated.Add("PricedPaxType:" + PricedPaxType);
            }

            // A zero PricingFareType in the quote leaves FareType unchanged.
            if (FareType != creationPq.PricingFareType && creationPq.PricingFareType != 0)
            {
                FareType = creationPq.PricingFareType;
                updated.Add($"FareType:{FareType}");
            }

            // The prohibit flags, MinimalBaggage and PointOfSale mirror the quote in both
            // directions, so a quote can also clear them.
            if (ProhibitUnbundledFareTypes != creationPq.ProhibitUnbundledFareTypes)
            {
                ProhibitUnbundledFareTypes = creationPq.ProhibitUnbundledFareTypes;
                updated.Add($"ProhibitUnbundledFareTypes:{ProhibitUnbundledFareTypes}");
            }

            if (ProhibitNoBaggageFareTypes != creationPq.ProhibitNoBaggageFareTypes)
            {
                ProhibitNoBaggageFareTypes = creationPq.ProhibitNoBaggageFareTypes;
                updated.Add($"ProhibitNoBaggageFareTypes:{ProhibitNoBaggageFareTypes}");
            }

            if (ProhibitNonRefundableFareTypes != creationPq.ProhibitNonRefundableFareTypes)
            {
                ProhibitNonRefundableFareTypes = creationPq.ProhibitNonRefundableFareTypes;
                updated.Add($"ProhibitNonRefundableFareTypes:{ProhibitNonRefundableFareTypes}");
            }

            if (ProhibitRestrictedFares != creationPq.ProhibitRestrictedFares)
            {
                ProhibitRestrictedFares = creationPq.ProhibitRestrictedFares;
                updated.Add($"ProhibitRestrictedFares:{ProhibitRestrictedFares}");
            }

            if (ProhibitFarePenalty != creationPq.ProhibitFarePenalty)
            {
                ProhibitFarePenalty = creationPq.ProhibitFarePenalty;
                updated.Add($"ProhibitFarePenalty:{ProhibitFarePenalty}");
            }

            // The nullable hemisphere and journey codes are only taken when the quote has a value;
            // a quote without one keeps the ticket's.
            if (HemisphereCode != creationPq.HemisphereCode && creationPq.HemisphereCode.HasValue)
            {
                HemisphereCode = creationPq.HemisphereCode;
                updated.Add($"HemisphereCode:{HemisphereCode}");
            }

            if (JourneyCode != creationPq.JourneyCode && creationPq.JourneyCode.HasValue)
            {
                JourneyCode = creationPq.JourneyCode;
                updated.Add($"JourneyCode:{JourneyCode}");
            }

            if (MinimalBaggage != creationPq.MinimalBaggage)
            {
                MinimalBaggage = creationPq.MinimalBaggage;
                updated.Add($"MinimalBaggage:{MinimalBaggage}");
            }

            if (PointOfSale != creationPq.PointOfSale)
            {
                PointOfSale = creationPq.PointOfSale;
                updated.Add("PointOfSale:" + PointOfSale);
            }

            // Only a non-null pax type from the quote's pricing pax type replaces PaxType.
            if (creationPq.PricingPaxType?.PaxType != null && PaxType != creationPq.PricingPaxType.PaxType)
            {
                PaxType = creationPq.PricingPaxType.PaxType;
                updated.Add("PaxType:" + PaxType);
            }

            // OB fees are taken only when the quote's total equals the current ticket total plus
            // the fees, meaning the ticket total lacks them. For example, ticket 100, fees 5,
            // quote total 105 gives Total 105 and ObFees 5.
            if (creationPq.ObFees != null && !creationPq.ObFees.IsZero /* OB Fees are included in the total*/
                && creationPq.Total == Total + creationPq.ObFees
            )
            {
                Total = creationPq.Total;
                ObFees = creationPq.ObFees;
                updated.Add($"Total:{Total} ObFees:{ObFees}");
            }

            // The designator is copied together with a non-zero differing markup, even if the
            // quote's designator is null.
            if (creationPq.Markup != null && !creationPq.Markup.IsZero && Markup != creationPq.Markup)
            {
                Markup = creationPq.Markup;
                MarkupTicketDesignator = creationPq.MarkupTicketDesignator;
                updated.Add($"Markup:{Markup} MarkupTicketDesignator:{MarkupTicketDesignator}");
            }

            // Penalties are replaced only when the counts differ; a quote with the same number of
            // different penalties leaves them unchanged. The JSON form is what gets written.
            if (creationPq.Penalties?.Length > 0 &&
                creationPq.Penalties.Length != (Penalties?.Length ?? 0)
            )
            {
                PenaltiesJson = creationPq.PenaltiesJson;
                updated.Add("PenaltiesJson:" + PenaltiesJson);
            }

            // AlternativeTotal and DiscountCodes below are only filled when the ticket has none.
            if (creationPq.AlternativeTotal != null && AlternativeTotal == null)
            {
                AlternativeTotal = creationPq.AlternativeTotal;
                updated.Add($"AlternativeTotal:{AlternativeTotal}");
            }

            if (creationPq.DiscountCodes?.Length > 0 && (DiscountCodes == null || DiscountCodes.Length == 0))
            {
                DiscountCodes = creationPq.DiscountCodes;
                updated.Add($"DiscountCodes:{DiscountCodes}");
            }

            // Acts when the ticket has no fare components or any of them lacks a BaseFare.
            if (creationPq.FareComponents?.Length > 0 && (FareComponents == null || FareComponents.Length == 0 ||
                                                          FareComponents.Any(x => x.BaseFare == null)))
            {
                // With no components the quote's whole array is taken; otherwise only missing
                // BaseFare values are filled from the quote component with the same from and to
                // airports.
                if (FareComponents == null || FareComponents.Length == 0)
                    FareComponents =
                        creationPq.FareComponents; // Amadeus does not provide FC values in its FSVDs (yet). We acquire FC values at this stage.
                else
                    foreach (var component in FareComponents)
                    {
                        if (component.BaseFare != null)
                            continue;
                        var c = creationPq.FareComponents.FirstOrDefault(x =>
                            x.FromAirport == component.FromAirport && x.ToAirport == component.ToAirport);
                        if (c?.BaseFare != null)
                            component.BaseFare = c.BaseFare;
                    }

                // Logged whenever this block runs, even if no component could be matched and
                // nothing was filled.
                updated.Add($"FareComponents:{FareComponents}");
            }

            // These fields are overwritten whenever the quote supplies a non-null value, even if
            // it equals the current one, so each such call reports a change.
            if (creationPq.AccompaniedBy != null)
            {
                AccompaniedBy = creationPq.AccompaniedBy;
                updated.Add($"AccompaniedBy:{AccompaniedBy}");
            }

            if (creationPq.Commission != null)
            {
                CommissionRate = creationPq.Commission;
                updated.Add("CommissionRate:" + CommissionRate);
            }

            if (creationPq.CommissionValue != null)
            {
                CommissionAmount = creationPq.CommissionValue;
                updated.Add($"CommissionAmount:{CommissionAmount}");
            }

            if (creationPq.EndoAddition != null)
            {
                EndoAddition = creationPq.EndoAddition;
                updated.Add("EndoAddition:" + EndoAddition);
            }

            if (creationPq.EndoOverride != null)
            {
                EndoOverride = creationPq.EndoOverride;
                updated.Add("EndoOverride:" + EndoOverride);
            }

            // Tour code type and tour code are only replaced by a non-null differing value;
            // ForcedTourCode below is written whenever present.
            if (creationPq.TourCodeType != null && TourCodeType != creationPq.TourCodeType)
            {
                TourCodeType = creationPq.TourCodeType;
                updated.Add("TourCodeType:" + TourCodeType);
            }

            if (creationPq.TourCode != null && TourCode != creationPq.TourCode)
            {
                TourCode = creationPq.TourCode;
                updated.Add("TourCode:" + TourCode);
            }

            if (creationPq.ForcedTourCode != null)
            {
                ForcedTourCode = creationPq.ForcedTourCode;
                updated.Add("ForcedTourCode:" + ForcedTourCode);
            }

            // Tax exemptions are replaced when the quote has some and the sets differ by length or
            // by a current item missing from the quote. For example, current [A,B] and quote [A,C]
            // differ because B is missing.
            if (creationPq.TaxExempts?.Length > 0
                && (TaxExempts == null || TaxExempts.Length == 0 || TaxExempts.Length != creationPq.TaxExempts.Length
                                         || TaxExempts.Any(x => !creationPq.TaxExempts.Contains(x))))
            {
                /* Amadeus does not provide tax exemptions in its FSVDs (yet). We acquire SPR values at this stage. */
                TaxExempts = creationPq.TaxExempts;
                updated.Add("TaxExempts:" + TaxExempts.JoinString(","));
            }

            // The log and the return value both depend only on whether any entry was recorded.
            if (updated.Count > 0)
                Logger.Debug(
                    "ApplyCreationPq end. TicketNo={TicketNo}: EditMode={EditMode} Updated:\r\n{Updated}",
                    TicketNo,
                    EditMode,
                    string.Join("\r\n", updated));
            return updated.Count > 0;
        }

        #endregion

        /// <summary>
        ///     Flights registered on this ticket
        /// </summary>
        /// <param name="context">Database connection context</param>
        /// <param name="forReadyToFlightOnly">If true, skip coupons that are not yet ready for flight, e.g. marked as <code>Planned</code>.</param>
        /// <returns>Calculated flights</returns>
        public GdsTinyFlightSegment[] GetTinyFlightSegments(DataContext context, bool forReadyToFlightOnly = false)
        {
            // ARUNK coupons are never turned into flights; with forReadyToFlightOnly, coupons that
            // are not ready to fly are dropped as well.
            return Coupons.Where(x => !x.IsArunk && (!forReadyToFlightOnly || x.IsReadyToFlight(context)))
                .Select(x => x.GetGdsTinyFlightSegment(context)).ToArray();
        }

        /// <summary>
        /// Double-checked locking: the unlocked check avoids the lock once created, and the second
        /// check inside the lock stops two threads from each creating a generator.
        /// </summary>
        public override CalendarFileGeneratorBase GetCalendarFilesGenerator()
        {
            if (_calendarGenerator != null)
                return _calendarGenerator;
            lock (CalendarLock)
            {
                if (_calendarGenerator != null)
                    return _calendarGenerator;
                _calendarGenerator = new GdsTicketCalendarFileGenerator();
            }
            return _calendarGenerator;
        }

        public string ProcessingItemName => "ticket " + DisplayTicketNo;

        /// <summary>
        /// Both numbers are parsed as integers, so leading zeros are ignored and any non-numeric
        /// input gives false. For example, "0012345678901" and "0012345678902" give true.
        /// </summary>
        public static bool AreSequentialTicketNumbers(string ticketNumber1, string ticketNumber2)
        {
            if (ulong.TryParse(ticketNumber1, out var tn1) && ulong.TryParse(ticketNumber2, out var tn2))
                return tn2 == tn1 + 1;
            return false;
        }

        /// <summary>
        /// Sets Conjunction to the last two digits of the later ticket number, e.g. TicketNo
        /// 1234567890 and 1234567892 give "92". If either number does not parse, Conjunction keeps
        /// its old value.
        /// </summary>
        public void Conjunct(string ticketNumber)
        {
            if (ulong.TryParse(TicketNo, out var tn1) && ulong.TryParse(ticketNumber, out var tn2))
            {
                // A number that does not follow this ticket's clears the conjunction.
                if (tn2 <= tn1) //just in case...
                    Conjunction = null;
                else
                {
                    var str = tn2.ToString();
                    Conjunction = str.Substring(str.Length - 2);
                }
            }
        }

        public override EntityType EntityType => EntityType.Ticket;
        /// <summary>
        ///     This may be normalized PNR, since we may have decorated our PNR. If so, we can get the original PNR only from
        ///     GdsBookingId
        /// </summary>
        public string RealPnr
        {
            get
            {
                // Once decoded from GdsBookingId, the PNR is cached; without a booking id PNR is
                // returned and nothing is cached.
                if (_realPnr != null)
                    return _realPnr;
                if (string.IsNullOrWhiteSpace(GdsBookingId))
                    return PNR;
                GdsBooking.DecodeId(GdsBookingId, out var pnr, out _, out _, out _);

                _realPnr = pnr;

                return _realPnr;
            }
        }

        /// <summary>
        ///     Retrieves the office configuration that was used to issue this ticket.
        /// </summary>
        /// <param name="context">Database connection context</param>
        /// <returns>
        ///     This GDS Office Configuration
        /// </returns>
        public GdsOfficeInfo GetIssueOffice(DataContext context)
        {
            // Looks the office up by the ticket's GDS, else the GDS the context picks for the
            // ticket number, else 0, then retries with GDS 0 for the same PCC. Only a non-null
            // result is cached, and the async variant shares the same field.
            return _issueOffice ??= GdsOfficeInfo.GetOfficeInfo(context,
                       Gds ?? context.GetGdsToUse(TicketNo) ?? 0,
                       PCC,
                       false) ??
                   GdsOfficeInfo.GetOfficeInfo(context, 0, PCC, false);
        }

        public async Task<GdsOfficeInfo> GetIssueOfficeAsync(DataContext context, CancellationToken ct)
        {
            return _issueOffice ??= await GdsOfficeInfo.GetOfficeInfoAsync(context,
                                        Gds ?? context.GetGdsToUse(TicketNo) ?? 0,
                                        PCC,
                                        false, ct).ConfigureAwait(false) ??
                                    await GdsOfficeInfo.GetOfficeInfoAsync(context, 0, PCC, false, ct)
                                        .ConfigureAwait(false);
        }

        /// <summary>
        ///     Gets the issue date, in the local time at the issue location
        /// </summary>
        /// <param name="context">Database connection context</param>
        public DateTime? GetLocalIssuedDate([NotNull] DataContext context)
        {
            // A time of exactly midnight is taken as a date-only value and returned without any
            // time-zone conversion.
            if (!IssuedDate.HasValue)
                return null;
            var t = IssuedDate.Value;
            if (t.TimeOfDay == TimeSpan.Zero)
                return t.Date;

            Place c = null;
            if (!string.IsNullOrWhiteSpace(PointOfIssue))
            {
                // The point of issue is tried first as a city code; the issuing office's home city
                // is only used when that yields nothing.
                c = Place.FindOrCreatePlaceByIataCode(PointOfIssue, 'C', context);
            }

            if (c == null)
            {
                var gooi = GetIssueOffice(context);
                c = gooi?.HomeCity(context);
            }

            // Returns null when neither the point of issue nor the issuing office gives a city.
            return c?.UtcToLocalTime(context, t);
        }

        public async Task<DateTime?> GetLocalIssuedDateAsync([NotNull] DataContext context, CancellationToken ct)
        {
            if (!IssuedDate.HasValue)
                return null;
            var t = IssuedDate.Value;
            if (t.TimeOfDay == TimeSpan.Zero)
                return t.Date;

            // Unlike the sync version, the city comes from GetIssueCityAsync, so it is cached in
            // _issueCity.
            var c = await GetIssueCityAsync(context, ct).ConfigureAwait(false);
            return c?.UtcToLocalTime(context, t);
        }

        public async Task<Place> GetIssueCityAsync([NotNull] DataContext context, CancellationToken ct)
        {
            // A null result is not cached, so a ticket without a known city repeats the lookup on
            // each call.
            if (_issueCity != null)
                return _issueCity;
            if (!string.IsNullOrWhiteSpace(PointOfIssue))
            {
                _issueCity = await Place.FindOrCreatePlaceByIataCodeAsync(PointOfIssue, 'C', context, ct)
                    .ConfigureAwait(false);
            }

            if (_issueCity == null)
            {
                var issueOffice = await GetIssueOfficeAsync(context, ct).ConfigureAwait(false);
                _issueCity = issueOffice == null
                    ? null
                    : await issueOffice.HomeCityAsync(context, ct).ConfigureAwait(false);
            }

            return _issueCity;
        }

        public async Task<DateTimeZone> GetIssueTimeZoneAsync([NotNull] DataContext context, CancellationToken ct)
        {
            var place = await GetIssueCityAsync(context, ct).ConfigureAwait(false);
            // A ticket with no known issue city has no time zone.
            if (place == null)
                return null;
            return await place.GetTimeZoneAsync(context, ct).ConfigureAwait(false);
        }

        public Task<bool> MarkRefundedAsync(DataContext context, DateTime refundTimeUtc, CancellationToken ct)
        {
            // Every coupon is marked refunded both by coded status and by enum before the ticket
            // is saved.
            RefundedUtc = refundTimeUtc;
            foreach (var c in Coupons)
            {
                c.CodedStatus = "RFND";
                c.CouponStatus = GdsTicketCouponStatusEnum.Refunded;
            }

            return SaveAsync(context, true, ct);
        }

        /// <summary>
        ///     Determines whether the ticket may be voided, based on its departure, issue time, issuing office and coupon
        ///     statuses.
        /// </summary>
        /// <param name="context">Database connection context</param>
        public async Task<VoidConditions> GetVoidConditionsAsync(DataContext context, CancellationToken ct,
            DateTime? checkTimeUtc = null)
        {
            // The departure comes from the first coupon only; with no coupons it stays null.
            var firstCoupon = Coupons?.FirstOrDefault();
            var departureUtc = firstCoupon == null ? null : (DateTime?)await firstCoupon.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
            var issuedLocal = await GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false);
            var office = await GetIssueOfficeAsync(context, ct).ConfigureAwait(false);
            string nonVoidableReason = null;
            // The coupon-status check runs afterwards and overwrites this reason, so when both
            // apply the coupon-status message is the one passed on.
            if (!string.IsNullOrWhiteSpace(InExchangeOfTicketNo))
                nonVoidableReason = "This is a ticket issued in exchange for ticket " + InExchangeOfTicketNo + ". Voiding is not possible.";
            if (Coupons?.Count > 0 && Coupons.Any(c => !c.IsArunk && !c.IsVoidableStatus))
                nonVoidableReason = "The status of one of the ticket coupons does not allow the ticket to be voided. Voiding is not possible.";
            // The overload receives the collected departure, local issue date, office, carrier and
            // any reason, plus checkTimeUtc.
            return await GetVoidConditionsAsync(TicketNo, null, departureUtc, CarrierCode, issuedLocal, office, context,
                checkTimeUtc, ct, nonVoidableReason).ConfigureAwait(false);
        }

        /// <summary>
        /// Coupon hashes are joined with "-" in coupon order, so reordering coupons changes the
        /// result; no coupons give an empty string.
        /// </summary>
        public string GetCouponsHash()
        {
            if (Coupons == null || Coupons.Count == 0)
                return string.Empty;
            return string.Join("-", Coupons.Select(cpn => cpn.GetStringHash()));
        }

        /// <summary>
        /// Built the same way as GetCouponsHash, but from each coupon's strong string hash.
        /// </summary>
        public string GetCouponsStrongHash()
        {
            if (Coupons == null || Coupons.Count == 0)
                return string.Empty;
            return string.Join("-", Coupons.Select(cpn => cpn.GetStrongStringHash()));
        }
    }
}
