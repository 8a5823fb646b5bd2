/*
 * Merges a pricing quote into a ticket and answers ticket-level questions about issue place, issue
 * time, voiding and departure. ApplyCreationPq first rejects a quote that does not fit the ticket.
 * It then stores the quote and fills or overwrites ticket and coupon pricing fields, recording
 * each change as a "name:value" entry whose presence becomes the return value. The lookup methods
 * chain together: the issue office is resolved and cached in _issueOffice, the issue city comes
 * from PointOfIssue or else from that office, and the local issue date and void conditions are
 * built on both. The rest is ticket-number arithmetic, refund marking, a coupon hash and the first
 * departure time.
 */
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Calendar;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Base ticket class: coupons and all ticket status management methods
    /// </summary>
    public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
    {
        /// <summary>
        /// Updates ticket with pricing details coming from PQ or FQ
        /// </summary>
        /// <param name="creationPq"></param>
        /// <returns>true if the ticket was updated</returns>
        public bool ApplyCreationPq(GdsFixedPQ creationPq)
        {
            // A null quote returns false before anything is touched, so CreationPq keeps its
            // previous value.
            if (creationPq is null)
                return false;
            // For an exchange ticket the quote must have exactly one descriptor per coupon, and
            // each descriptor must equal some coupon with the same FareBasis. For example, 3
            // coupons and 2 descriptors give false. Non-exchange tickets skip this check.
            if (!string.IsNullOrWhiteSpace(InExchangeOfTicketNo) && (creationPq.FlightSegmentValuedDescriptors.Length != Coupons.Count || 
                creationPq.FlightSegmentValuedDescriptors.Any(x => !Coupons.Any(c => x.Equals(c) && x.FareBasis == c.FareBasis))))
                return false;//if ticket is an exchange ticket, skip if PQ does not match all ticket
            // This rejects a non-exchange ticket only when both totals are positive and differ. A
            // zero or missing total on either side lets the quote through.
            if (Total?.Amount > 0 && creationPq.Total?.Amount > 0 && Total != creationPq.Total && string.IsNullOrWhiteSpace(InExchangeOfTicketNo))
                return false;//skip for non-exchange tickets - ticket price might have changed already, no need to recreate the price ticket here
            
            // Each change adds one "name:value" entry here. The entry count alone decides the
            // debug log and the return value.
            List<string> updated = new ();
            
            // The quote is stored before any field comparison, so it stays on the ticket even when
            // nothing else changes and the method returns false.
            CreationPq = creationPq;

            // The ticket total is filled only when it has no currency or is zero, and the quote's
            // total has a currency and a positive amount. An existing non-zero total is left alone
            // here; the ObFees step further down is the only other place that replaces it.
            if ((string.IsNullOrWhiteSpace(Total?.Currency) || Total!.IsZero) && !string.IsNullOrWhiteSpace(creationPq.Total?.Currency) && creationPq.Total.Amount > 0)
            {
                Total = creationPq.Total;
                updated.Add($"{nameof(Total)}:{Total}");
            }
            // Same fill-only-if-empty rule as for Total.
            if ((string.IsNullOrWhiteSpace(BaseFare?.Currency) || BaseFare!.IsZero) && !string.IsNullOrWhiteSpace(creationPq.BaseFare?.Currency) && creationPq.BaseFare.Amount > 0)
            {
                BaseFare = creationPq.BaseFare;
                updated.Add($"{nameof(BaseFare)}:{BaseFare}");
            }
            // The ticket's TaxTotal comes from the quote's Tax under the same fill-only-if-empty
            // rule.
            if ((string.IsNullOrWhiteSpace(TaxTotal?.Currency) || TaxTotal!.IsZero) && !string.IsNullOrWhiteSpace(creationPq.Tax?.Currency) && creationPq.Tax.Amount > 0)
            {
                TaxTotal = creationPq.Tax;
                updated.Add($"{nameof(TaxTotal)}:{TaxTotal}");
            }
            if (creationPq.InflictedCarrier != InflictedCarrier)
            {
                InflictedCarrier = creationPq.InflictedCarrier;
                updated.Add($"{nameof(InflictedCarrier)}:{InflictedCarrier}");
                // CarrierCode is copied only when the flag switches on. Switching it off leaves
                // the previous CarrierCode in place.
                if (creationPq.InflictedCarrier)
                {
                    CarrierCode = creationPq.CarrierCode;
                    updated.Add("CarrierCode:" + CarrierCode);
                }
            }
            // A descriptor with no equal coupon is skipped. Only the first equal coupon is
            // updated.
            foreach (var d in creationPq.FlightSegmentValuedDescriptors)
            {
                var v = Coupons?.FirstOrDefault(x => d.Equals(x));
                if (v is null)
                    continue;

                // A descriptor without a brand leaves the coupon's brand alone. Otherwise the
                // brand is set and BrandCodeMatched is forced to true, even when the code was
                // already equal but unmatched.
                if (d.PricingBrandCode is not null && (v.BrandCode != d.PricingBrandCode || v.BrandCodeMatched != true))
                {
                    v.BrandCode = d.PricingBrandCode;
                    v.BrandCodeMatched = true;
                    updated.Add("cpn.BrandCode:" + v.BrandCode);
                }
            
                if (v.Baggage is null && d.Baggage is not null)
                {
                    // Baggage is copied only to coupons that have none. For a Eltatra GDS, a
                    // value longer than 15 characters is not copied and is only logged.
                    if (Gds is null || !Gds.Value.IsEltatraGds() || !(d.Baggage.Value?.Length > 15))
                    {
                        v.SetBaggage(d.Baggage.Value, null, d.BagDescriptions);
                        updated.Add("cpn.SetBaggage:" + v.Baggage);
                    }
                    else
                    {
                        Log.ForContext<GdsTicket>().Debug("Length of Baggage.Value={Baggage} > 15, copying from PQ's FSVD to GdsTicketCoupon {Coupon} skipped for GDS {Gds} Ticket {Ticket}",
                            d.Baggage.Value, v.CouponNo, Gds, DisplayTicketNo);
                    }
                }

                // Cabin.Unknown in the quote never overwrites a known coupon cabin.
                if (d.Cabin != Cabin.Unknown && v.Cabin != d.Cabin)
                {
                    v.Cabin = d.Cabin;
                    updated.Add($"cpn.Cabin:{v.Cabin}");
                }
                // Null values in the descriptor leave the coupon's fare basis fields unchanged.
                // Non-null values overwrite whatever the coupon had.
                if (d.EnforcedFarebasis is not null && v.EnforcedFareBasis != d.EnforcedFarebasis)
                {
                    v.EnforcedFareBasis = d.EnforcedFarebasis;
                    updated.Add("cpn.EnforcedFareBasis:" + v.EnforcedFareBasis);
                }
                if (d.FareBasis is not null && v.FareBasis != d.FareBasis)
                {
                    v.FareBasis = d.FareBasis;
                    updated.Add("cpn.FareBasis:" + v.FareBasis);
                }
            }

            // The quote-level brand code is applied after the per-segment ones, so it overrides
            // them on every coupon.
            if (creationPq.BrandCode is not null)
            {
                if (Coupons != null)
                    foreach (var t in Coupons)
                    {
                        if (t.BrandCode != creationPq.BrandCode)
                        {
                            t.BrandCode = creationPq.BrandCode;
                            t.BrandCodeMatched = true;
                            updated.Add("BrandCode:" + t.BrandCode);
                        }
                    }
            }

            // Account and corporate codes are replaced only by a non-empty array. A null or empty
            // array in the quote keeps the ticket's codes.
            if (creationPq.AccountCodes?.Length > 0)
            {
                AccountCodes = creationPq.AccountCodes;
                updated.Add($"{nameof(AccountCodes)}:{AccountCodes}");
            }

            // The force flags here and below are only ever set to true by this method, never
            // cleared.
            if (creationPq.ForceAccountCodesUse)
            {
                ForceAccountCodesUse = creationPq.ForceAccountCodesUse;
                updated.Add("ForceAccountCodesUse:true");
            }

            if (creationPq.CorporateCodes?.Length > 0)
            {
                CorporateCodes = creationPq.CorporateCodes;
                updated.Add($"{nameof(CorporateCodes)}:{CorporateCodes}");
            }

            if (creationPq.ForceCorporateCodesUse)
            {
                ForceCorporateCodesUse = creationPq.ForceCorporateCodesUse;
                updated.Add("ForceCorporateCodesUse:trie");
            }

            if (creationPq.ForcePaxType)
            {
                ForcePaxType = true;
                updated.Add($"{nameof(ForcePaxType)}:{ForcePaxType}");
            }
            // PricedPaxType follows the quote whenever they differ, including when the quote's
            // value is null or default.
            if (creationPq.PaxType != PricedPaxType)
            {
                PricedPaxType = creationPq.PaxType;
                updated.Add("PricedPaxType:" + PricedPaxType);
            }
            // A default fare type in the quote does not overwrite the ticket's fare type.
            if (FareType != creationPq.PricingFareType && creationPq.PricingFareType != default)
            {
                FareType = creationPq.PricingFareType;
                updated.Add($"{nameof(FareType)}:{FareType}");
            }
            // The Prohibit flags mirror the quote in both directions, so a quote can also clear a
            // restriction the ticket had.
            if (ProhibitUnbundledFareTypes != creationPq.ProhibitUnbundledFareTypes)
            {
                ProhibitUnbundledFareTypes = creationPq.ProhibitUnbundledFareTypes;
                updated.Add($"{nameof(ProhibitUnbundledFareTypes)}:{ProhibitUnbundledFareTypes}");
            }
            if (ProhibitNoBaggageFareTypes != creationPq.ProhibitNoBaggageFareTypes)
            {
                ProhibitNoBaggageFareTypes = creationPq.ProhibitNoBaggageFareTypes;
                updated.Add($"{nameof(ProhibitNoBaggageFareTypes)}:{ProhibitNoBaggageFareTypes}");
            }
            if (ProhibitNonRefundableFareTypes != creationPq.ProhibitNonRefundableFareTypes)
            {
                ProhibitNonRefundableFareTypes = creationPq.ProhibitNonRefundableFareTypes;
                updated.Add($"{nameof(ProhibitNonRefundableFareTypes)}:{ProhibitNonRefundableFareTypes}");
            }
            if (ProhibitRestrictedFares != creationPq.ProhibitRestrictedFares)
            {
                ProhibitRestrictedFares = creationPq.ProhibitRestrictedFares;
                updated.Add($"{nameof(ProhibitRestrictedFares)}:{ProhibitRestrictedFares}");
            }
            if (ProhibitFarePenalty != creationPq.ProhibitFarePenalty)
            {
                ProhibitFarePenalty = creationPq.ProhibitFarePenalty;
                updated.Add($"{nameof(ProhibitFarePenalty)}:{ProhibitFarePenalty}");
            }

            // A null code in the quote does not clear the ticket's code.
            if (HemisphereCode != creationPq.HemisphereCode && creationPq.HemisphereCode is not null)
            {
                HemisphereCode = creationPq.HemisphereCode;
                updated.Add($"{nameof(HemisphereCode)}:{HemisphereCode}");
            }
            if (JourneyCode != creationPq.JourneyCode && creationPq.JourneyCode is not null)
            {
                JourneyCode = creationPq.JourneyCode;
                updated.Add($"{nameof(JourneyCode)}:{JourneyCode}");
            }

            // MinimalBaggage and PointOfSale copy the quote's value even when that value is null
            // or default.
            if (MinimalBaggage != creationPq.MinimalBaggage)
            {
                MinimalBaggage = creationPq.MinimalBaggage;
                updated.Add($"{nameof(MinimalBaggage)}:{MinimalBaggage}");
            }

            if (PointOfSale != creationPq.PointOfSale)
            {
                PointOfSale = creationPq.PointOfSale;
                updated.Add($"{nameof(PointOfSale)}:{PointOfSale}");
            }

            // The pax type is taken from the quote's PricingPaxType only when that type carries
            // one.
            if (creationPq.PricingPaxType?.PaxType is not null && PaxType != creationPq.PricingPaxType.PaxType)
            {
                PaxType = creationPq.PricingPaxType.PaxType;
                updated.Add($"{nameof(PaxType)}:{PaxType}");
            }

            // OB fees are accepted only when the quote total equals the ticket total plus those
            // fees. For example, ticket 100 plus fees 5 against a quote total of 105 sets Total to
            // 105 and ObFees to 5. Any mismatch leaves both unchanged.
            if (creationPq.ObFees != null && !creationPq.ObFees.IsZero) 
                if (creationPq.Total == Total + creationPq.ObFees) 
                {
                    Total = creationPq.Total;
                    ObFees = creationPq.ObFees;
                    updated.Add($"{nameof(Total)}:{Total} {nameof(ObFees)}:{ObFees}");
                }

            // The designator is copied together with a changed non-zero markup, even when the
            // designator is null.
            if (creationPq.Markup != null && !creationPq.Markup.IsZero && Markup != creationPq.Markup)
            {
                Markup = creationPq.Markup;
                MarkupTicketDesignator = creationPq.MarkupTicketDesignator;
                updated.Add($"{nameof(Markup)}:{Markup} {nameof(MarkupTicketDesignator)}:{MarkupTicketDesignator}");
            }

            // Penalties are replaced only when their count differs from the ticket's. The same
            // count with different content keeps the existing penalties.
            if(creationPq.Penalties?.Length > 0 && creationPq.Penalties.Length != (Penalties?.Length ?? 0))
            {
                PenaltiesJson = creationPq.PenaltiesJson;
                updated.Add($"{nameof(PenaltiesJson)}:{PenaltiesJson}");
            }
            if (creationPq.AlternativeTotal != null && AlternativeTotal == null)
            {
                AlternativeTotal = creationPq.AlternativeTotal;
                updated.Add($"{nameof(AlternativeTotal)}:{AlternativeTotal}");
            }
            if (creationPq.DiscountCodes?.Length > 0 && (DiscountCodes is null || DiscountCodes.Length == 0))
            {
                DiscountCodes = creationPq.DiscountCodes;
                updated.Add($"{nameof(DiscountCodes)}:{DiscountCodes}");
            }
            
            // A ticket without fare components takes the quote's whole array. Otherwise, each
            // component lacking a BaseFare takes one from the first quote component with the same
            // from and to airports. The change is logged even if no component found a match.
            if (creationPq.FareComponents?.Length > 0 && (FareComponents == null || FareComponents.Length == 0 || FareComponents.Any(x => x.BaseFare is null)))
            {
                if(FareComponents == null || FareComponents.Length == 0)
                    FareComponents = creationPq.FareComponents;
                else foreach (var component in FareComponents)
                    {
                        if (component.BaseFare != null)
                            continue;
                        var componentFromPq = creationPq.FareComponents.FirstOrDefault(x =>
                            x.FromAirport == component.FromAirport && x.ToAirport == component.ToAirport);
                        if (componentFromPq?.BaseFare is not null)
                            component.BaseFare = componentFromPq.BaseFare;
                    }
                updated.Add($"{nameof(FareComponents)}:{FareComponents}");
            }

            // AccompaniedBy, the commission values and the endorsement fields are overwritten
            // whenever the quote has them, even when they are equal. Reapplying the same quote
            // therefore still records changes and returns true.
            if (creationPq.AccompaniedBy != null)
            {
                AccompaniedBy = creationPq.AccompaniedBy;
                updated.Add($"{nameof(AccompaniedBy)}:{AccompaniedBy}");
            }

            if (creationPq.Commission is not null)
            {
                CommissionRate = creationPq.Commission;
                updated.Add($"{nameof(CommissionRate)}:{CommissionRate}");
            }

            if (creationPq.CommissionValue is not null)
            {
                CommissionAmount = creationPq.CommissionValue;
                updated.Add($"{nameof(CommissionAmount)}:{CommissionAmount}");
            }

            if (creationPq.EndoAddition is not null)
            {
                EndoAddition = creationPq.EndoAddition;
                updated.Add($"{nameof(EndoAddition)}:{EndoAddition}");
            }
            if (creationPq.EndoOverride is not null)
            {
                EndoOverride = creationPq.EndoOverride;
                updated.Add($"{nameof(EndoOverride)}:{EndoOverride}");
            }
            // The tour code type and tour code change only when the quote has a different non-null
            // value. ForcedTourCode, below, is written whenever it is non-null.
            if (creationPq.TourCodeType is not null && TourCodeType != creationPq.TourCodeType)
            {
                TourCodeType = creationPq.TourCodeType;
                updated.Add($"{nameof(TourCodeType)}:{TourCodeType}");
            }
            if (creationPq.TourCode is not null && TourCode != creationPq.TourCode)
            {
                TourCode = creationPq.TourCode;
                updated.Add($"{nameof(TourCode)}:{TourCode}");
            }
            if (creationPq.ForcedTourCode is not null)
            {
                ForcedTourCode = creationPq.ForcedTourCode;
                updated.Add($"{nameof(ForcedTourCode)}:{ForcedTourCode}");
            }
            
            // Tax exemptions are replaced when the counts differ or any existing entry is absent
            // from the quote. Entries are compared with Contains, so order does not matter.
            if (creationPq.TaxExempts?.Length > 0 && (TaxExempts is null || TaxExempts.Length == 0 || TaxExempts.Length != creationPq.TaxExempts.Length  || TaxExempts.Any(x => !creationPq.TaxExempts.Contains(x))))
            {
                TaxExempts = creationPq.TaxExempts;
                updated.Add($"{nameof(TaxExempts)}:{TaxExempts.JoinString(",")}");
            }

            // The change list is logged under the GdsTicketTiny context, one entry per line.
            if(updated.Count > 0)
                Log.ForContext<GdsTicketTiny>().Debug("ApplyCreationPq end. TicketNo={TicketNo}: EditMode={EditMode} Updated:\r\n{Updated}", TicketNo, EditMode, string.Join("\r\n", updated));
            return updated.Count > 0;
        }

        /// <summary>
        /// Arunk coupons are always excluded. With forReadyToFlightOnly set, only coupons reporting
        /// IsReadyToFlight for the context are included.
        /// </summary>
        public GdsTinyFlightSegment[] GetTinyFlightSegments(DataContext context, bool forReadyToFlightOnly = false)
        {
            return Coupons.Where(x=>!x.IsArunk && (!forReadyToFlightOnly || x.IsReadyToFlight(context))).Select(x => x.GetGdsTinyFlightSegment(context)).ToArray();
        }

        /// <summary>
        /// Double-checked locking: the first check avoids the lock once the generator exists, and
        /// the second stops two threads that both saw null from creating two generators.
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

        public string ProcessingItemName => $"ticket {DisplayTicketNo}";

        /// <summary>
        /// Both numbers are parsed as ulong, so the comparison is numeric and leading zeros are
        /// ignored. For example, "0011234567890" and "0011234567891" give true. The second must be
        /// exactly one higher, and any non-numeric input gives false.
        /// </summary>
        public static bool AreSequentialTicketNumbers(string ticketNumber1, string ticketNumber2)
        {
            if (ulong.TryParse(ticketNumber1, out var t1) && ulong.TryParse(ticketNumber2, out var t2))
            {
                return t2 == t1 + 1ul;
            }
            return false;
        }

        /// <summary>
        /// Conjunction is set to the last two digits of the later ticket number. For example,
        /// TicketNo 1234567890 with ticketNumber 1234567892 gives "92". An equal or lower number
        /// clears it, and an unparseable number leaves it unchanged.
        /// </summary>
        public void Conjunct(string ticketNumber)
        {
            if (ulong.TryParse(TicketNo, out var tno) && ulong.TryParse(ticketNumber, out var tno1))
            {
                if (tno1 <= tno)
                    Conjunction = null;
                else
                {
                    var sno = tno1.ToString();
                    Conjunction = sno.Substring(sno.Length - 2);
                }
            }
        }

        public override EntityType EntityType { get; } = EntityType.AirTicket;


        /// <summary>
        /// The decoded PNR is cached in _realPnr. When there is no booking id, PNR is returned
        /// without caching, so a booking id set later is still picked up.
        /// </summary>
        public string RealPnr
        {
            get
            {
                if (_realPnr is not null)
                    return _realPnr;
                if (string.IsNullOrWhiteSpace(GdsBookingId))
                    return PNR;
                GdsBooking.DecodeId(GdsBookingId, out _realPnr,  out _,out _,out _);
                return _realPnr;
            }
        }

        /// <summary>
        /// Resolves Issue office
        /// </summary>
        /// <remarks>
        /// Ticket issue
        /// office was introduced
        /// after legacy IssuedBy does not make correct data IOT be structured. allows company
        /// TO resolve Issue office from PCC SetUp.
        /// </remarks>
        /// <param name="context"></param>
        /// <returns></returns>
        public GdsOfficeInfo GetIssueOffice(DataContext context)
        {
            // The office is looked up with the ticket's GDS, or else the GDS the context picks for
            // the ticket number, or else the default. If that lookup returns null, it is retried
            // with the default GDS. A null result is not cached, so later calls try again.
            return _issueOffice ??= GdsOfficeInfo.GetOfficeInfo(context, Gds ?? context.GetGdsToUse(TicketNo) ?? default, PCC) ?? GdsOfficeInfo.GetOfficeInfo(context, default, PCC);
        }

        public async Task<GdsOfficeInfo> GetIssueOfficeAsync(DataContext context, CancellationToken ct)
        {
            // Shares the _issueOffice cache with the synchronous version, so whichever runs first
            // fills it for both.
            return _issueOffice ??= await GdsOfficeInfo.GetOfficeInfoAsync(context, Gds ?? context.GetGdsToUse(TicketNo) ?? default, PCC, ct: ct).ConfigureAwait(false) ?? await GdsOfficeInfo.GetOfficeInfoAsync(context, default, PCC, ct: ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets local date of ticket issuance judging by GdsTicket.PointOfIssue and .IssuedDate
        /// </summary>
        /// <param name="context"></param>
        /// <returns>Returns issued date in the city the ticket was issued</returns>
        public DateTime? GetLocalIssuedDate(DataContext context)
        {
            if (IssuedDate is null)
                return null;
            var localTime = IssuedDate.Value;
            // An issue time of exactly midnight is treated as a date-only value and returned
            // without any time zone conversion.
            if(localTime.TimeOfDay == TimeSpan.Zero)
                return localTime.Date;
            // Unlike the async path, this version does not read or fill the _issueCity cache and
            // looks the city up on every call.
            Place? issueCity = null;
            if (!string.IsNullOrWhiteSpace(PointOfIssue))
            {
                issueCity = Place.FindOrCreatePlaceByIataCode(PointOfIssue, 'C', context);
            }

            // If PointOfIssue is blank or unresolved, the home city of the issuing office is used
            // instead.
            if (issueCity == null)
            {
                var issuingOffice = GetIssueOffice(context);
                issueCity = issuingOffice?.HomeCity(context);
            }
            // Returns null when no city can be found, even though IssuedDate is set.
            return issueCity?.UtcToLocalTime(context, localTime);
        }

        public async Task<DateTime?> GetLocalIssuedDateAsync(DataContext context, CancellationToken ct)
        {
            if (IssuedDate is null) return null;
            var issuedDate = IssuedDate.Value;
            if (issuedDate.TimeOfDay == TimeSpan.Zero) return issuedDate.Date;
            // The city lookup is delegated to GetIssueCityAsync, which caches its result.
            var issueCity = await GetIssueCityAsync(context, ct);
            return issueCity?.UtcToLocalTime(context, issuedDate);
        }

        public async Task<Place?> GetIssueCityAsync(DataContext context, CancellationToken ct)
        {
            // A resolved city is cached in _issueCity. A null result is not cached, so a later
            // call repeats the lookups.
            if (_issueCity is not null)
                return _issueCity;
            if (!string.IsNullOrWhiteSpace(PointOfIssue))
                _issueCity = await Place.FindOrCreatePlaceByIataCodeAsync(PointOfIssue, 'C', context, ct).ConfigureAwait(false);
            if (_issueCity is null)
            {
                var issuingOffice = await GetIssueOfficeAsync(context, ct).ConfigureAwait(false);
                _issueCity = issuingOffice is null ? null : await issuingOffice.HomeCityAsync(context, ct).ConfigureAwait(false);
            }
            return _issueCity;
        }

        public async Task<NodaTime.DateTimeZone?> GetIssueTimeZoneAsync(DataContext context, CancellationToken ct)
        {
            // Returns null when no issue city can be resolved. Otherwise the zone comes from that
            // city.
            var place = await GetIssueCityAsync(context, ct).ConfigureAwait(false);
            if(place is null) return null;
            return await place.GetTimeZoneAsync(context, ct);
        }

        /// <summary>
        /// Mark ticket as refunded and save on the server
        /// </summary>
        /// <remarks>
        /// Sets ticket refund date and marks all ticket coupons as refunded.
        /// </remarks>
        /// <param name="context"></param>
        /// <param name="refundTimeUtc"></param>
        /// <returns></returns>
        public Task<bool> MarkRefundedAsync(DataContext context, DateTime refundTimeUtc, CancellationToken ct)
        {
            // The refund time and every coupon's status are changed in memory first, and the
            // returned task is the save that persists them together.
            RefundedUtc = refundTimeUtc;
            foreach (var cpn in Coupons)
            {
                cpn.CodedStatus = "RFND";
                cpn.CouponStatus = GdsTicketCouponStatusEnum.Refunded;
            }

            return SaveAsync(context, true, ct);
        }

        /// <summary>
        /// Can issue void for the ticket (in its airline office local time)
        /// </summary>
        /// <returns></returns>
        public async Task<VoidConditions> GetVoidConditionsAsync(DataContext context, CancellationToken ct, DateTime? checkTimeUtc = null)
        {
            // Departure is taken from the first coupon only. It is null when the ticket has no
            // coupons.
            var firstCoupon = Coupons?.FirstOrDefault();
            var departureUtc = firstCoupon == null ? (DateTime?)null : await firstCoupon.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
            var issuedLocal = await GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false);
            var office = await GetIssueOfficeAsync(context, ct).ConfigureAwait(false);

            string? nonVoidableReason = null;
            if (!string.IsNullOrWhiteSpace(InExchangeOfTicketNo))
                nonVoidableReason = "This is a ticket issued in exchange for ticket " + InExchangeOfTicketNo + ". Voiding is not possible.";
            // This check runs after the exchange check and overwrites its reason, so when both
            // apply the coupon-status reason is the one passed on. Arunk coupons are ignored.
            if (Coupons?.Count > 0 && Coupons.Any(c => c.IsArunk is false && !c.IsVoidableStatus))
                nonVoidableReason = "The status of one of the ticket coupons does not allow the ticket to be voided. Voiding is not possible.";

            // The actual voidability decision is made by CalculateVoidConditionsAsync, using the
            // departure time, carrier, local issue date, office and any non-voidable reason
            // gathered above.
            var r = await CalculateVoidConditionsAsync(context, departureUtc, CarrierCode, issuedLocal, office, TicketNo, null, 
                nonVoidableReason, ct, checkTimeUtc).ConfigureAwait(false);
            return r;
        }

        public string GetCouponsStrongHash()
        {
            // No coupons gives an empty string. Otherwise each coupon's hash is joined with "-" in
            // coupon order, so reordering the coupons changes the result.
            if (Coupons == null || Coupons.Count == 0)
                return string.Empty;
            return string.Join("-", Coupons.Select(cpn => cpn.GetStrongStringHash()));
        }

        public DateTime GetDepartureUtc(DataContext context)
        {
            // A ticket without coupons reports DateTime.MaxValue, which compares later than any
            // real departure. Otherwise the first coupon's departure is used.
            if (Coupons == null || Coupons.Count == 0) return DateTime.MaxValue;
            return Coupons[0].GetDepartureDateTimeUtc(context);
        }
    }
}
