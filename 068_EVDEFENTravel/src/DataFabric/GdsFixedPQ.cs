/*
 * Persists a stored GDS price quote as a row of the GdsPQ table, keyed by booking id plus tattoo,
 * and keeps its derived state in step with the booking. Form of payment is flattened into one FOP
 * column on save and split back into Card or PlainFop by OnAfterLoad, which relies on the private
 * Fop setter having received the raw column value first. Reading Status can expire an Active quote
 * once its last ticketing time has passed in the office's home city, and IsActive and IsToday use
 * the same office-time rules. ApplyParsedCommand copies a parsed pricing command onto the segment
 * descriptors and quote fields, and calls GetNumberForNumberMap to renumber segments when the
 * command's numbers do not match.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BelbeRix;
using VCard;
using static EVDEFEN.Travel.DataFabric.Gds.CommandParserBase;

namespace EVDEFEN.Travel.DataFabric
{
    [DbBackendTable("GdsPQ")]
    [System.Runtime.Serialization.DataContract]
    public sealed class GdsFixedPQ : GdsStoredPqBase
    {
        /// <summary>
        /// Marker that tells a card reference apart from free text in the FOP column. The Fop
        /// getter writes it and OnAfterLoad strips it, so both sides must use this same constant.
        /// </summary>
        private const string CardIdPrefix = "CardId:";

        /// <summary>
        /// Raw FOP column value captured during load by the private Fop setter. Only OnAfterLoad
        /// and OnAfterLoadAsync read it; the Fop getter never returns it.
        /// </summary>
        private string _loadFop;

        /// <summary>
        /// Used for JSON deserialization; editMode is only forwarded to the base class, and every
        /// other value is filled in afterwards by property setters.
        /// </summary>
        [JsonConstructor]
        public GdsFixedPQ(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// Copy constructor that narrows an existing quote to a subset of its passengers. The
        /// commission amount is recomputed from the source's values, the creation command is passed
        /// as null, and a null fare component list becomes an empty array.
        /// </summary>
        public GdsFixedPQ(GdsFixedPQ pq, string[] paxIndexes) :
             base(pq.CarrierCode, pq.InflictedCarrier, pq.Gds, pq.PCC, pq.Signature, pq.Created, pq.CreatedUtc, pq.PaxType, paxIndexes, pq.FlightSegmentValuedDescriptors,
                 pq.PricingFareType, pq.BaseFare, pq.EquivFare, pq.Tax, pq.Total, pq.AlternativeTotal, pq.FeeTotal, GetCommissionAmountFromCommission(pq.CommissionValue, pq.Commission, pq.BaseFare, pq.EquivFare), pq.ObFees,
                 pq.LastTicketingDate, pq.LastTicketingNote, pq.Penalties, null, (pq.FareComponents ?? Array.Empty<GdsFareComponent>()), pq.FareCalculation, pq.AccountCodes, pq.ForceAccountCodesUse, pq.CorporateCodes, pq.ForceCorporateCodesUse, pq.ForcePaxType,
                 pq.ProhibitUnbundledFareTypes, pq.ProhibitNoBaggageFareTypes, pq.ProhibitNonRefundableFareTypes, pq.ProhibitNonChangeableFareTypes, pq.ProhibitRestrictedFares, pq.ProhibitFarePenalty, pq.MinimalBaggage, pq.PointOfSale, pq.DiscountCodes,
                 pq.FareEndorsement, pq.TicketEndorsement, pq.AccompaniedBy, pq.CardDisabled, pq.HemisphereCode, pq.JourneyCode, pq.Markup, pq.MarkupTicketDesignator, pq.EndoAddition, pq.EndoOverride, pq.TourCode, pq.TourCodeType, pq.ForcedTourCode, pq.TaxExempts, pq.ItModifier)
        {
            GdsBookingId = pq.GdsBookingId;
            // The pax indexes are appended to the source tattoo, so tattoo "3" with indexes
            // ["1","2"] becomes "3/1,2". GetTattooNumber still returns 3 for the copy, and the key
            // stays different from the source row's key.
            Tattoo = pq.Tattoo + '/' + string.Join(",", paxIndexes);
            FareQualifier = pq.FareQualifier;
            // A copy always starts Inactive, whatever status the source quote had.
            Status = GdsPQStatusEnum.Inactive;
            Commission = pq.Commission;
            PlainFop = pq.PlainFop;
            Card = pq.Card;
        }

        /// <summary>
        /// Full constructor used when a quote is built from parsed GDS data. FareQualifier is
        /// always reset to Unknown, and the commission amount passed to the base is derived from
        /// commissionValue, commission and the fares.
        /// </summary>
        public GdsFixedPQ(
            string gdsBookingId, string tattoo, GdsEnum gds, string pcc, string signature, string carrierCode, bool inflictedCarrier, DateTime? created, DateTime? createdUtc, string paxType, IEnumerable<string> paxIndexes, IEnumerable<FlightSegmentValuedDescriptor> flightSegmentValuedDescriptors,
            FareTypeEnum fareType, string commission, IEnumerable<string> accountCodes, bool forceAccountCodesUse, IEnumerable<string> corporateCodes, bool forceCorporateCodesUse, string plainFop, CardBase card,
            MoneyValue baseFare, MoneyValue equivFare, MoneyValue tax, MoneyValue total,
            MoneyValue alternativeTotal,
            MoneyValue feeTotal,
            MoneyValue commissionValue,
            MoneyValue obFees, DateTime? lastTicketingDate, string lastTicketingNote, GdsPenalty[] penalties, GdsPQStatusEnum status,
            string creationCommand, IEnumerable<GdsFareComponent> fareComponents, string fareCalculation,
            bool prohibitUnbundledFareTypes, bool prohibitNoBaggageFareTypes, bool prohibitNonRefundableFareTypes, bool prohibitNonChangeableFareTypes, bool prohibitRestrictedFares, ProhibitFarePenaltyDescriptor prohibitFarePenalty, bool forcePaxType, int? minimalBaggage, string pointOfSale, string[] discountCodes, string fareEndorsement, string ticketEndorsement, PaxTypeCount accompaniedBy, bool? cardDisabled, HemisphereCodeEnum? hemisphereCode, JourneyCodeEnum? journeyCode, MoneyValue markup, string markupTicketDesignator, string endoAddition, string endoOverride, string tourCode, string tourCodeType, string forcedTourCode, string[] taxExempts, bool itModifier) :
                    base(carrierCode, inflictedCarrier, gds, pcc, signature, created, createdUtc, paxType, paxIndexes, flightSegmentValuedDescriptors, fareType,
                        baseFare, equivFare, tax, total, alternativeTotal, feeTotal, GetCommissionAmountFromCommission(commissionValue, commission, baseFare, equivFare), obFees, lastTicketingDate, lastTicketingNote, penalties,
                        creationCommand, fareComponents, fareCalculation, accountCodes, forceAccountCodesUse, corporateCodes, forceCorporateCodesUse, forcePaxType, prohibitUnbundledFareTypes, prohibitNoBaggageFareTypes,
                        prohibitNonRefundableFareTypes, prohibitNonChangeableFareTypes, prohibitRestrictedFares, prohibitFarePenalty, minimalBaggage, pointOfSale, discountCodes, fareEndorsement, ticketEndorsement, accompaniedBy, cardDisabled, hemisphereCode, journeyCode,
                        markup, markupTicketDesignator, endoAddition, endoOverride, tourCode, tourCodeType, forcedTourCode, taxExempts, itModifier)
        {
            GdsBookingId = gdsBookingId;
            Tattoo = tattoo;
            FareQualifier = FareQualifierEnum.Unknown;
            Status = status;
            Commission = commission;
            PlainFop = plainFop;
            Card = card;
        }

        /// <summary>
        /// First part of the composite key (Order -1) and a foreign key to GdsBooking. Id and
        /// GetSelectParameters both depend on it.
        /// </summary>
        [DataMember]
        [DbBackendColumn("GdsBookingId", Order = -1, IsKey = true, MaxLength = 50, AggregateToParentProperty = nameof(Id))]
        [DbForeignKey("_bid", typeof(GdsBooking), nameof(GdsBookingId))]
        public string GdsBookingId { get; set; }

        /// <summary>
        /// Second key column. Its name "Tatoo" must stay identical to the parameter name used in
        /// GetSelectParameters.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Tatoo", Order = 0, IsKey = true)]
        public override string Tattoo { get; set; }

        [DataMember]
        [DbBackendColumn("PricingId", Order = 1, Default = 0)]
        [DbIndex("_pricingid")]
        public long GdsPricingId { get; set; }

        /// <summary>
        /// Composite id "booking_tattoo". For example, "B1_3/1,2" sets GdsBookingId "B1" and Tattoo
        /// "3/1,2". The setter reads only the first two '_'-separated parts, and a value without
        /// '_' makes entries[1] throw IndexOutOfRangeException.
        /// </summary>
        public override string Id
        {
            get { return GdsBookingId + '_' + Tattoo; }
            protected set
            {
                var entries = value.Split('_');
                GdsBookingId = entries[0];
                Tattoo = entries[1];
            }
        }

        /// <summary>
        /// Supplies the two key columns, with the same names as their DbBackendColumn attributes,
        /// so that exactly one row is selected.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var ret = new List<BackendParameter>
            {
                new BackendParameter("GdsBookingId", GdsBookingId),
                new BackendParameter("Tatoo", Tattoo)
            };
            return ret;
        }

        /// <summary>
        /// The same stored quote: the same booking (when both know it) and the same tattoo.
        /// </summary>
        public bool IsSame(GdsFixedPQ other) =>
            other != null
            && (string.IsNullOrEmpty(GdsBookingId) || string.IsNullOrEmpty(other.GdsBookingId) || GdsBookingId == other.GdsBookingId)
            && string.Equals(Tattoo, other.Tattoo, StringComparison.Ordinal);

        /// <summary>
        /// Reads the number before the first '/'. For example, "12/1,2" gives 12 and "7" gives 7. A
        /// blank tattoo or a non-numeric prefix gives 0.
        /// </summary>
        public int GetTattooNumber()
        {
            if (string.IsNullOrWhiteSpace(Tattoo))
                return 0;

            var tattooSplit = Tattoo.Split('/');
            return int.TryParse(tattooSplit[0], out var tattooNumber) ? tattooNumber : 0;
        }

        /// <summary>
        /// Backing field. It is also written by the Status getter when that getter expires an
        /// Active quote.
        /// </summary>
        private GdsPQStatusEnum _status = GdsPQStatusEnum.Unknown;
        [DataMember]
        [DbBackendColumn("Status", Order = 7, ConvertTo = typeof(string), MaxLength = 10, Default = "Unknown", IsNullable = false)]
        public GdsPQStatusEnum Status
        {
            // The getter has a side effect: an Active quote with a last ticketing date is
            // downgraded to Inactive in the field once that moment has passed. Other statuses, and
            // quotes without a date, are returned unchanged.
            get
            {
                if (_status == GdsPQStatusEnum.Active && LastTicketingDate != null)
                {
                    var lastTicketingDateTime = LastTicketingDate.Value;
                    // A midnight time means the date alone was known, so the deadline becomes
                    // 23:59 of that day. That deadline is converted from the office's home-city
                    // local time to UTC. A value with a time of day is compared with UtcNow as it
                    // stands.
                    if (lastTicketingDateTime.TimeOfDay == TimeSpan.Zero)
                    {
                        lastTicketingDateTime = lastTicketingDateTime.Add(new TimeSpan(23, 59, 0));

                        //eg.10FEB-a/ea/da 7mar/ks/e/a3 25may/se/e/a4 20jul/th/e/a5 16jul/ed/e
                        using var context = new DataContext(null);
                        // A new DataContext is opened and disposed on each such read. If no office
                        // or home city is found, the 23:59 value is compared unconverted.
                        var office = GdsOfficeInfo.GetOfficeInfo(context, Gds, PCC);
                        if(office?.HomeCity(context) is Place place)
                            lastTicketingDateTime = place.LocalTimeToUtc(context, lastTicketingDateTime);
                    }

                    // Both sides are floored to minutes, so the quote stays Active through the
                    // whole deadline minute and becomes Inactive from the next one.
                    if (lastTicketingDateTime.FloorToMinutes() < UnitTestHelpers.UtcNow.FloorToMinutes())
                        _status = GdsPQStatusEnum.Inactive;
                }
                return _status;
            }
            set => _status = value;
        }

        /// <summary>
        /// The stored FOP is derived on save. For example, a Card with Id "42" is written as
        /// "CardId:42"; with no card, PlainFop is written. The private setter only stashes the
        /// loaded value for OnAfterLoad.
        /// </summary>
        [DataMember]
        [DbBackendColumn("FOP", Order = 56, MaxLength = 250, IsNullable = true)]
        public string Fop
        {
            get => Card != null ? CardIdPrefix + Card.Id : PlainFop;
            private set => _loadFop = value;
        }

        /// <summary>
        /// When set, Card takes precedence over PlainFop in the saved FOP column.
        /// </summary>
        public CardBase Card { get; set; }

        public string PlainFop { get; set; }

        [DataMember]
        [DbBackendColumn("CrypticTattoo", Order = 57, MaxLength = 25, IsNullable = true)]
        public string CrypticTattoo { get; set; }

        [DataMember]
        public GdsNdcPQFlightService[] NdcPQFlightServices { get; set; }

        /// <summary>
        /// Column form of NdcPQFlightServices. With TypeNameHandling.Objects, Json.NET writes the
        /// concrete type name of each object, so derived service types survive the round trip. The
        /// setter replaces the whole array.
        /// </summary>
        [DbBackendColumn("NdcPQFlightServices", Order = 75, IsNullable = true)]
        public string NdcPQFlightServicesJson
        {
            get => JsonHelper.ObjectToJson(NdcPQFlightServices, new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects });
            set => NdcPQFlightServices = JsonHelper.JsonToObject<GdsNdcPQFlightService[]>(value, new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects });
        }

        /// <summary>
        /// Nullable backing stored as a long. A null column value reads as the enum default through
        /// Confidence, which ApplyParsedCommand extends with |=.
        /// </summary>
        [DbBackendColumn("Confidence", Order = 100, ConvertTo = typeof(long), IsNullable = true)]
        [JsonIgnore]
        private ConfidentPqDataEnum? _confidenceData;
        [DataMember]
        public ConfidentPqDataEnum Confidence
        {
            get => _confidenceData ?? default;
            set => _confidenceData = value;
        }

        /// <summary>
        /// Nullable, so a missing value stays distinct from false; the column default is null.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Private", Order = 100, Default = null, IsNullable = true)]
        public bool? IsPrivate;

        /// <summary>
        /// Splits the raw FOP back into Card or PlainFop before the base load step runs. For
        /// example, "CardId:42" loads the card with id "42", and any other non-null text becomes
        /// PlainFop. The prefix check is ordinal and case-sensitive, so "cardid:42" stays plain
        /// text.
        /// </summary>
        public override bool OnAfterLoad(DataContext context)
        {
            if (_loadFop == null)
            {
                Card = null;
                PlainFop = null;
            }
            else if (_loadFop.StartsWith(CardIdPrefix, StringComparison.Ordinal))
            {
                Card = CardBase.Load(context, _loadFop.Substring(CardIdPrefix.Length));
                PlainFop = null;
            }
            else
            {
                Card = null;
                PlainFop = _loadFop;
            }

            return base.OnAfterLoad(context);
        }
        /// <summary>
        /// Async twin of OnAfterLoad with the same FOP handling. The card load here is synchronous,
        /// and only the base step is awaited by the caller, so both methods must be changed
        /// together.
        /// </summary>
        public override ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
        {
            if (_loadFop == null)
            {
                Card = null;
                PlainFop = null;
            }
            else if (_loadFop.StartsWith(CardIdPrefix, StringComparison.Ordinal))
            {
                Card = CardBase.Load(context, _loadFop.Substring(CardIdPrefix.Length));
                PlainFop = null;
            }
            else
            {
                Card = null;
                PlainFop = _loadFop;
            }

            return base.OnAfterLoadAsync(context, ct);
        }

        /// <summary>
        /// Keeps the passengers whose PaxIndex is among this quote's PaxIndexes, in the order of
        /// allPassengers. Null input gives an empty array, never null.
        /// </summary>
        public GdsPassenger[] GetPassengers(GdsPassenger[] allPassengers)
        {
            GdsPassenger[] ret = allPassengers?.Where(pax => PaxIndexes.Any(x => pax.PaxIndex == x)).ToArray();
            if (ret == null)
            {
                ret = Array.Empty<GdsPassenger>();
            }

            return ret;
        }

        /// <summary>
        /// Extends the base text with the status when the Status flag is set. It goes on a new line
        /// indented by tabs, or after inlineSeparator in one-line mode, and the caption is dropped
        /// under NoCaptions. Reading Status here can expire the quote.
        /// </summary>
        public override string Display(GdsPQ.DisplayFlags options, int tabs = 0, string inlineSeparator = " ")
        {
            var ret = new StringBuilder(base.Display(options, tabs, inlineSeparator));
            bool multiLine = (options & GdsPQ.DisplayFlags.OneLine) != GdsPQ.DisplayFlags.OneLine;
            bool captions = (options & GdsPQ.DisplayFlags.NoCaptions) != GdsPQ.DisplayFlags.NoCaptions;

            if ((options & GdsPQ.DisplayFlags.Status) == GdsPQ.DisplayFlags.Status)
            {
                if (multiLine)
                {
                    ret.AppendLine();
                    if (tabs > 0) ret.Append(new string('\t', tabs));
                }
                else
                    ret.Append(inlineSeparator);

                if (captions) ret.Append("Status: ");
                ret.Append(Status.ToHumanString());
            }

            return ret.ToString();
        }

        /// <summary>
        /// context and book are not used; the copy constructor does all the work.
        /// </summary>
        public override GdsStoredPqBase CloneForPaxes(DataContext context, GdsBooking book, string[] newPaxIndexes)
        {
            return new GdsFixedPQ(this, newPaxIndexes);
        }

        /// <summary>
        /// Builds a key from the distinct non-null fare bases of the segments, sorted and joined by
        /// spaces. For example, YOW, BOW, YOW gives "BOW YOW", so the segment order does not affect
        /// the result.
        /// </summary>
        public string GetFareBasesHash()
        {
            return string.Join(" ",
                FlightSegmentValuedDescriptors.Select(x => x.GetFareBaseBasis()).Where(x => x != null).Distinct()
                    .OrderBy(x => x));
        }

        /// <summary>
        /// True when any descriptor equals any given segment, using the descriptor's own Equals
        /// overload for flight segments.
        /// </summary>
        public bool HasOneOfSegments(GdsFlightSegment[] segments)
        {
            return this.FlightSegmentValuedDescriptors.Any(x => segments.Any(x.Equals));
        }

        /// <summary>
        /// Matches by segment number only, with no check of the flight data.
        /// </summary>
        public bool HasOneOfSegments(int[] segmentNumbers)
        {
            return this.FlightSegmentValuedDescriptors.Any(x => segmentNumbers.Any(n => x.SegmentNumber == n));
        }

        /// <summary>
        /// exceptFlightNumber is passed through to the descriptor comparison.
        /// </summary>
        public bool HasSegment(FlightSegmentDescriptor segmentDescriptor, bool exceptFlightNumber = false)
        {
            return this.FlightSegmentValuedDescriptors.Any(x => x.Equals(segmentDescriptor, exceptFlightNumber));
        }

        public bool HasSegment(GdsTicketCoupon coupon)
        {
            return this.FlightSegmentValuedDescriptors.Any(x => x.Equals(coupon));
        }

        /// <summary>
        /// Крякозябра, показывающая состояние запроса без потери данных. Только для PQ, отображаемых через WEB (home trip and so on).
        /// </summary>
        public CommandParserBase ParsedCommand { get; private set; }

        /// <summary>
        /// The brand of the stored fare: the brand its segments carry when they all agree, else
        /// null (a segment without a brand among branded ones gives null too).
        /// </summary>
        public string BrandCode
        {
            // Brands are trimmed and whitespace-only values become null before Distinct, so "
            // FLEX" and "FLEX" agree. A null descriptor list gives null.
            get
            {
                var brands = (FlightSegmentValuedDescriptors ?? Enumerable.Empty<FlightSegmentValuedDescriptor>())
                    .Select(x => string.IsNullOrWhiteSpace(x.BrandCode) ? null : x.BrandCode.Trim())
                    .Distinct()
                    .ToArray();
                return brands.Length == 1 ? brands[0] : null;
            }
        }

        /// <summary>
        /// Brands, enforced fare bases and round-the-world flags each apply either to all segments
        /// or per segment. Per-segment numbers are first treated as descriptor numbers; at the
        /// first miss, the command's numbers are remapped through GetNumberForNumberMap over
        /// realFlightSegments. If the remap fails, Status is set to ItnChanged.
        /// </summary>
        public void ApplyParsedCommand(CommandParserBase parsedCommand, GdsFlightSegment[] realFlightSegments)
        {
            // Stored before the empty check, so even a command without text, or null, replaces the
            // previous one.
            ParsedCommand = parsedCommand;
            if (string.IsNullOrWhiteSpace(parsedCommand?.ParsedCommand))
                return;

            CreationCommand = parsedCommand.ParsedCommand;
            if (parsedCommand.FareType != FareTypeEnum.Unknown)
                PricingFareType = parsedCommand.FareType;

            // A single brand for the whole command is written to every descriptor and marked as
            // matched.
            if (!string.IsNullOrWhiteSpace(parsedCommand.BrandCode))
                foreach (var fs in FlightSegmentValuedDescriptors)
                {
                    fs.BrandCode = parsedCommand.BrandCode;
                    fs.BrandCodeMatched = true;
                }
            else if (parsedCommand.BrandsOnSegments?.Any() == true)
            {
                // The first pass uses the command numbers directly. Assignments made before a miss
                // are kept and may be overwritten by the remapped pass.
                bool failMatched = false;
                foreach (var brandsOnSegment in parsedCommand.BrandsOnSegments)
                {
                    if (failMatched)
                        break;

                    foreach (var number in brandsOnSegment.SegmentNumbers)
                    {
                        var descriptor = FlightSegmentValuedDescriptors.FirstOrDefault(x => x.SegmentNumber == number);
                        if (descriptor == null)
                        {
                            failMatched = true;
                            break;
                        }

                        descriptor.BrandCode = brandsOnSegment.Code;
                        descriptor.BrandCodeMatched = true;
                    }
                }

                if (failMatched)
                {
                    // The remap is needed when command numbers are positions in the priced
                    // itinerary while the descriptors carry the booking's real segment numbers.
                    var numberMap = GetNumberForNumberMap(ref realFlightSegments);

                    // A null map means the real segment numbers were not strictly ascending;
                    // either case marks the itinerary as changed instead of branding.
                    if (numberMap == null || numberMap.Values.Any(x => x <= 0))
                    {
                        Status = GdsPQStatusEnum.ItnChanged;
                    }
                    else
                    {
                        foreach (var brandsOnSegment in parsedCommand.BrandsOnSegments)
                        {
                            // Stops every remaining group once any number failed to map. Status
                            // may also already have been ItnChanged before this call.
                            if (Status == GdsPQStatusEnum.ItnChanged)
                                break;

                            foreach (var number in brandsOnSegment.SegmentNumbers)
                            {
                                // For example, with map {1:1, 2:2, 3:5}, command segment 3 brands
                                // the descriptor numbered 5. A number absent from the map gives
                                // ItnChanged.
                                var descriptor = numberMap.ContainsKey(number) ? FlightSegmentValuedDescriptors.FirstOrDefault(x => numberMap[number] == x.SegmentNumber) : null;
                                if (descriptor == null)
                                {
                                    Status = GdsPQStatusEnum.ItnChanged;
                                    break;
                                }
                                descriptor.BrandCode = brandsOnSegment.Code;
                                descriptor.BrandCodeMatched = true;
                            }
                        }
                    }
                }

                // Any descriptor not already marked as matched has its brand cleared and is then
                // marked, so after per-segment branding every descriptor carries BrandCodeMatched.
                foreach (var fsd in FlightSegmentValuedDescriptors)
                {
                    if (fsd.BrandCodeMatched)
                        continue;

                    fsd.BrandCode = null;
                    fsd.BrandCodeMatched = true;
                }
            }

            // Uses the same two-pass scheme as brands, but without a matched flag; descriptors not
            // named keep their existing EnforcedFarebasis.
            if (!string.IsNullOrWhiteSpace(parsedCommand.EnforcedFarebasis))
                foreach (var fs in FlightSegmentValuedDescriptors)
                    fs.EnforcedFarebasis = parsedCommand.EnforcedFarebasis;
            else if (parsedCommand.FarebasisesOnSegments?.Any() == true)
            {
                bool failMatched = false;
                foreach (var fbOnSegment in parsedCommand.FarebasisesOnSegments)
                {
                    if (failMatched)
                        break;

                    foreach (var number in fbOnSegment.SegmentNumbers)
                    {
                        var descriptor = FlightSegmentValuedDescriptors.FirstOrDefault(x => x.SegmentNumber == number);
                        if (descriptor == null)
                        {
                            failMatched = true;
                            break;
                        }

                        descriptor.EnforcedFarebasis = fbOnSegment.Code;
                    }
                }

                if (failMatched)
                {
                    var numberMap = GetNumberForNumberMap(ref realFlightSegments);

                    if (numberMap == null || numberMap.Values.Any(x => x <= 0))
                    {
                        Status = GdsPQStatusEnum.ItnChanged;
                    }
                    else
                    {
                        foreach (var fbOnSegment in parsedCommand.FarebasisesOnSegments)
                        {
                            if (Status == GdsPQStatusEnum.ItnChanged)
                                break;

                            foreach (var number in fbOnSegment.SegmentNumbers)
                            {
                                var descriptor = numberMap.ContainsKey(number) ? FlightSegmentValuedDescriptors.FirstOrDefault(x => numberMap[number] == x.SegmentNumber) : null;
                                if (descriptor == null)
                                {
                                    Status = GdsPQStatusEnum.ItnChanged;
                                    break;
                                }
                                descriptor.EnforcedFarebasis = fbOnSegment.Code;
                            }
                        }
                    }
                }
            }

            // Round-the-world segments are listed as plain numbers, with no per-code grouping, so
            // there is only one loop level.
            if (parsedCommand.RoundTheWorld)
                foreach (var fs in FlightSegmentValuedDescriptors)
                    fs.RoundTheWorld = true;
            else if (parsedCommand.RoundTheWorldOnSegments?.Any() == true)
            {
                bool failMatched = false;
                foreach (int number in parsedCommand.RoundTheWorldOnSegments)
                {
                    var descriptor = this.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.SegmentNumber == number);
                    if (descriptor == null)
                    {
                        failMatched = true;
                        break;
                    }

                    descriptor.RoundTheWorld = true;
                }

                if (failMatched)
                {
                    var numberMap = GetNumberForNumberMap(ref realFlightSegments);

                    if (numberMap == null || numberMap.Values.Any(x => x <= 0))
                    {
                        Status = GdsPQStatusEnum.ItnChanged;
                    }
                    else
                    {
                        foreach (int number in parsedCommand.RoundTheWorldOnSegments)
                        {
                            // Uses TryGetValue instead of ContainsKey plus an indexer; the outcome
                            // is the same as in the brand and fare basis passes.
                            var descriptor = numberMap.TryGetValue(number, out var realNumber) ? FlightSegmentValuedDescriptors.FirstOrDefault(x => realNumber == x.SegmentNumber) : null;
                            if (descriptor == null)
                            {
                                Status = GdsPQStatusEnum.ItnChanged;
                                break;
                            }
                            descriptor.RoundTheWorld = true;
                        }
                    }
                }

                // Runs only on the per-segment round-the-world path. Descriptors not marked as
                // brand-matched lose their brand here as well.
                foreach (var fsd in FlightSegmentValuedDescriptors)
                {
                    if (fsd.BrandCodeMatched)
                        continue;

                    fsd.BrandCode = null;
                    fsd.BrandCodeMatched = true;
                }
            }

            // These prohibit flags are copied unconditionally, so a command can clear them. The
            // Force flags below can only be turned on, never off.
            ProhibitUnbundledFareTypes = parsedCommand.ProhibitUnbundledFareTypes;
            ProhibitNoBaggageFareTypes = parsedCommand.ProhibitNoBaggageFareTypes;
            ProhibitNonRefundableFareTypes = parsedCommand.ProhibitNonRefundableFareTypes;
            ProhibitNonChangeableFareTypes = parsedCommand.ProhibitNonChangeableFareTypes;
            ProhibitRestrictedFares = parsedCommand.ProhibitRestrictedFares;
            // Optional values below overwrite the quote only when the command carries them; null
            // values and empty lists keep what the quote already has.
            if (parsedCommand.ProhibitFarePenalty != null)
                ProhibitFarePenalty = parsedCommand.ProhibitFarePenalty;
            if (parsedCommand.ForcePaxType == true)
                ForcePaxType = true;
            if (parsedCommand.ForceAccountCodesUse)
                ForceAccountCodesUse = true;
            if (parsedCommand.ForceCorporateCodesUse)
                ForceCorporateCodesUse = true;

            if (parsedCommand.MinimalBaggage != null)
                MinimalBaggage = parsedCommand.MinimalBaggage;

            if (parsedCommand.AccountCodes?.Any() == true)
                AccountCodes = parsedCommand.AccountCodes;

            if (parsedCommand.CorporateCodes?.Any() == true)
                CorporateCodes = parsedCommand.CorporateCodes;

            if (!string.IsNullOrWhiteSpace(parsedCommand.PointOfSale))
                PointOfSale = parsedCommand.PointOfSale;

            if (parsedCommand.DiscountCodes?.Any() == true)
                DiscountCodes = parsedCommand.DiscountCodes;
            else if (parsedCommand.DiscountCodesOnPaxes?.Any() == true)
            {
                // The first discount group whose pax indexes HasOneOfPaxes accepts supplies the
                // codes; later groups are ignored.
                foreach (var discountCodesOnPax in parsedCommand.DiscountCodesOnPaxes)
                {
                    if (!HasOneOfPaxes(discountCodesOnPax.PaxIndexes))
                        continue;
                    DiscountCodes = discountCodesOnPax.Codes;
                    break;
                }
            }

            // With manual fare selection, any descriptor that already has a brand counts as
            // matched, even if the brand came from elsewhere.
            if (parsedCommand.ManualSelectFares)
            {
                foreach (var fsd in FlightSegmentValuedDescriptors)
                {
                    if (string.IsNullOrWhiteSpace(fsd.BrandCode))
                        continue;

                    fsd.BrandCodeMatched = true;
                }
            }

            if (parsedCommand.Paxes?.Any() == true)
            {
                // The first pax with a type wins, as long as it has no indexes or HasOneOfPaxes
                // accepts them. Setting it also adds the PaxType flag to Confidence.
                foreach (var pax in parsedCommand.Paxes)
                {
                    if (string.IsNullOrWhiteSpace(pax.PaxType))
                        continue;

                    if (pax.PaxIndexes?.Any() == true && !HasOneOfPaxes(pax.PaxIndexes))
                        continue;

                    PaxType = pax.PaxType;
                    Confidence |= ConfidentPqDataEnum.PaxType;
                    break;
                }
            }

            if (parsedCommand.AccompaniedBy != null)
                AccompaniedBy = parsedCommand.AccompaniedBy;

            if (parsedCommand.HemisphereCode.HasValue)
            {
                HemisphereCode = parsedCommand.HemisphereCode;
            }

            if (parsedCommand.JourneyCode.HasValue)
            {
                JourneyCode = parsedCommand.JourneyCode;
            }

            // MarkupTicketDesignator is copied, even when null, only if a markup is present;
            // without a markup, both fields are left alone.
            if (parsedCommand.Markup != null)
            {
                Markup = parsedCommand.Markup == null ? null : parsedCommand.Markup;
                MarkupTicketDesignator = parsedCommand.MarkupTicketDesignator;
            }

            if (parsedCommand.TaxExempts?.Any() == true)
                TaxExempts = parsedCommand.TaxExempts;
        }

        /// <summary>
        /// Outside dry run, this is simply Status == Active, which includes the expiry done by the
        /// getter. In dry run, the quote is judged by its closing moment instead. Inactive and
        /// Active both pass the status filter there.
        /// </summary>
        public bool IsActive(bool dryRun, DataContext context, GdsEnum gds)
        {
            DateTime? utcClosingDate;
            if (dryRun || context.IsDryRun)
            {
                if (this.Status == GdsPQStatusEnum.Deleted || this.Status == GdsPQStatusEnum.ItnChanged || this.Status == GdsPQStatusEnum.RepriceReq || this.Status == GdsPQStatusEnum.Ticketed || this.Status == GdsPQStatusEnum.Unknown)
                    return false;

                if (this.LastTicketingDate != null)
                {
                    utcClosingDate = this.LastTicketingDate;
                    // A date-only deadline becomes 23:59 office-local time, converted to UTC. A
                    // deadline with a time of day is compared with UtcNow as it stands.
                    if (utcClosingDate.Value.TimeOfDay == TimeSpan.Zero)
                    {
                        var office = GdsOfficeInfo.GetOfficeInfo(context, gds, PCC);
                        utcClosingDate = office?.HomeCity(context)?.LocalTimeToUtc(context, utcClosingDate.Value.AddHours(23).AddMinutes(59));
                    }
                }
                else
                {
                    if (this.Created == null)
                        return false;

                    // Without a ticketing deadline, the quote closes at 23:59 office-local time on
                    // its creation date.
                    var office = GdsOfficeInfo.GetOfficeInfo(context, gds, PCC);
                    utcClosingDate = office?.HomeCity(context)?.LocalTimeToUtc(context, Created.Value.Date.AddHours(23).AddMinutes(59));
                }
                // If the office or home city is unknown, utcClosingDate is null, and the lifted
                // comparison null > now is false, so the quote counts as inactive.
                return utcClosingDate > UnitTestHelpers.UtcNow;
            }

            return this.Status == GdsPQStatusEnum.Active;
        }

        /// <summary>
        /// Decides whether the quote was created on the office's current local date, falling back
        /// to context.ProcessingLocalNow when no home city is found.
        /// </summary>
        public bool IsToday(DataContext context, GdsEnum gds)
        {
            var utcNow = UnitTestHelpers.UtcNow;
            var localNowDate = GdsOfficeInfo.GetOfficeInfo(context, gds, PCC)?.HomeCity(context)?.Now(context).Date ?? context.ProcessingLocalNow.Date;

            // For Amadeus, Created is compared by date, and the quote must also be Active.
            if (gds == GdsEnum.Amadeus)
            {
                Serilog.Log.ForContext<GdsFixedPQ>().Debug(@"IsToday for Amadeus
            localNowDate:{LocalNow:yyyy-MM-dd}
            PQ:
            {Pq}", localNowDate, this.Display(GdsPQ.DisplayFlags.All));
                return this.Status == GdsPQStatusEnum.Active && this.Created != null && this.Created.Value.Date == localNowDate;
            }

            // The shifted utcNow only feeds the log line below.
            utcNow = utcNow.AddMinutes(-1);
            // For other GDSs, Status is not checked. A midnight Created counts for its own date.
            // Any other time counts for the date one minute earlier, so 00:00:30 on 10 Feb falls
            // on 9 Feb.
            var isToday = (this.Created != null && ((this.Created.Value.TimeOfDay == TimeSpan.Zero && this.Created.Value.Date == localNowDate) || (this.Created.Value.AddMinutes(-1).Date == localNowDate)));
            Serilog.Log.ForContext<GdsFixedPQ>().Debug("IsToday = {Result}\nTattoo:{Tattoo}\nutcNow:{UtcNow}\nlocalNow:{LocalNow:yyyy-MM-dd}\npq.CreatedUtc:{CreatedUtc:yyyy-MM-dd HH:mm:ss}\npq.Created:{Created:yyyy-MM-dd}", isToday, this.Tattoo, utcNow, localNowDate, this.CreatedUtc, this.Created);
            return isToday;
        }

        /// <summary>
        /// Maps positions 1..n to real segment numbers, which must be strictly ascending; each gap
        /// raises the offset for all later positions. For example, real numbers [1,2,5,6] give
        /// {1:1, 2:2, 3:5, 4:6}. An empty array gives an empty map, and a null array throws in
        /// foreach.
        /// </summary>
        private static Dictionary<int, int> GetNumberForNumberMap(ref GdsFlightSegment[] realFlightSegments)
        {
            var ret = new Dictionary<int, int>();
            int number = 1;
            int shago = 0;

            foreach (var rfs in realFlightSegments)
            {
                // A number lower than expected, for example a duplicate as in [2,2] or a
                // descending pair, makes the whole mapping unusable, so null is returned.
                if (rfs.SegmentNumber < number + shago)
                {
                    ret = null;
                    break;
                }
                else if (rfs.SegmentNumber > number + shago)
                {
                    // The offset becomes the total gap so far, and every later position is offset by it.
                    shago = rfs.SegmentNumber - number;
                }

                // Position "number" maps to its real segment number. The offset never decreases,
                // so mapped values stay ascending.
                ret.Add(number, number + shago);
                number++;
            }

            return ret;
        }
    }
}
