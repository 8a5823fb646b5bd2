/*
 * Builds a Travelport Universal Record modify request that adds one manual-fare pricing record,
 * rebuilt from an already issued ticket, to a booking. The single modify phase maps each requested
 * segment to a ticket coupon and turns it into a fare and booking entry. Taxes are then taken from
 * the ticket and from the text of its fare calculation line, and the fare calculation is trimmed
 * to the form the request carries. Amadeus sessions take a different path for price, taxes and
 * fare calculation. Any failure to match a coupon sets StopFurtherProcessingError and returns null
 * instead of request items.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using JetBrains.Annotations;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Operation;
using EVDEFEN.Travel.Processor.Conditions;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    /// <summary>
    /// Operation whose state is fixed at construction; each call to GetUniversalModifyItems builds
    /// a new request with new GUID keys.
    /// </summary>
    public class CreateManualPricingFromTicketOperation : TravelportOperationBase
    {
        private readonly GdsBooking _book;
        private readonly GdsTicket _ticket;
        private readonly GdsFlightSegment[] _segments;
        /// <summary>
        /// Coupon differences found earlier; they give the first and strongest way to pair a
        /// segment with a coupon.
        /// </summary>
        private readonly Processor.Conditions.HasMismatchedCouponsCondition.DifferenceV2[] _differences;

        public CreateManualPricingFromTicketOperation(GdsBooking book, GdsTicket ticket, GdsFlightSegment[] segments, Processor.Conditions.HasMismatchedCouponsCondition.DifferenceV2[] toExchangeDifferences, bool useSpecialCredentials = false)
        {
            _ticket = ticket;
            _segments = segments;
            UseSpecialCredentials = useSpecialCredentials;
            _differences = toExchangeDifferences;
            _book = book;
        }

        /// <summary>
        /// Passenger reference of the ticket, used below as the BookingTravelerRef and to filter
        /// stored price quotes.
        /// </summary>
        public string PaxTatoo => _ticket.PaxTatoo;

        /// <summary>
        /// All request items are produced in phase 0, so the operation takes part in exactly one
        /// modify round.
        /// </summary>
        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 0;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            // Locator of the first AirReservation in the record; it stays null if the record holds
            // none.
            var addPricing = new AirAdd
            {
                ReservationLocatorCode = record.Items.OfType<AirReservation>().FirstOrDefault()?.LocatorCode
            };

            var pricingItems = new List<AirPricingInfo>();

            // Each amount is written as currency code plus amount, and becomes null when the
            // ticket has no such amount.
            var airPricingInfo = new AirPricingInfo
            {
                ProviderCode = session.GdsCode,
                PricingMethod = typePricingMethod.ManualFareEntry,
                AirPricingInfoGroup = 1,
                AirPricingInfoGroupSpecified = true,
                Key = Guid.NewGuid().ToString(),
                TotalPrice = _ticket.Total?.Amount == null ? null : _ticket.Total.ToMoneyString(MoneyStyles.CodeAndAmount, 0),
                BasePrice = _ticket.BaseFare?.Amount == null ? null : _ticket.BaseFare.ToMoneyString(MoneyStyles.CodeAndAmount, 0),
                EquivalentBasePrice = _ticket.EquivFare?.Amount == null ? null : _ticket.EquivFare?.ToMoneyString(MoneyStyles.CodeAndAmount, 0)
            };

            // Outside Amadeus the tax total goes on the pricing. Amadeus instead gets the plating
            // carrier and a total equal to the equivalent fare, or the base fare when there is
            // none, because taxes are exempted for it further down.
            if (session.GDSType != GdsEnum.Amadeus)
            {
                airPricingInfo.Taxes = _ticket.TaxTotal?.Amount == null ? null : _ticket.TaxTotal.ToMoneyString(MoneyStyles.CodeAndAmount, 0);
            }
            else
            {
                airPricingInfo.PlatingCarrier = _ticket.CarrierCode;
                airPricingInfo.TotalPrice = (_ticket.EquivFare ?? _ticket.BaseFare)?.ToMoneyString(MoneyStyles.CodeAndAmount, 0);
            }

            var fares = new List<FareInfo>();
            var bookingInfos = new List<BookingInfo>();

            var paxType = _ticket.PaxType;

            // Any code that normalizes to child is sent as CNN.
            if (PaxTypeHelper.NormalizePaxType(paxType) == "CHD" && paxType != "CNN") {
                paxType = "CNN";
            }

            // INS is then sent as CHD, and anything that normalizes to infant is sent as INF;
            // these steps run after the child step.
            if (_insTypes.Any(pt => paxType == pt)) {
                paxType = "CHD";
            } else if (PaxTypeHelper.NormalizePaxType(paxType) == "INF") {
                paxType = "INF";
            }

            foreach (var segment in _segments)
            {
                // Differences whose candidate segments include this segment; a difference with no
                // candidate list never matches.
                var mathingDifferences = _differences.Where(x => x.CandidateSegments?.Any(y => y == segment) == true);
                var mathcingCoupons = mathingDifferences?.SelectMany(x => x.Coupons)?.ToArray();

                GdsTicketCoupon coupon = null;

                // One coupon is taken as it is. Several are accepted only when they all share one
                // fare basis, because the fare entry can carry only one.
                if (mathcingCoupons.Length == 1) {
                    coupon = mathcingCoupons.First();
                } else if (mathcingCoupons.Length > 1) {
                    if (mathcingCoupons.GroupBy(x => x.FareBasis).Count() > 1) {
                        StopFurtherProcessingError = $"Problem to select coupon for segment {segment.ToHumanString()}\n Coupons {string.Join(", ", mathcingCoupons.Select(x => x.CouponNo))} have different FareBasis";
                        return null;
                    }

                    coupon = mathcingCoupons.First();
                }

                // Fallback: the first coupon in ticket order that matches the segment by exact
                // codes and date, by exact codes alone, or by equivalent place codes. A coupon
                // that matches on date does not win over an earlier coupon that matches on codes
                // alone.
                if (coupon == null) {
                    coupon = _ticket.Coupons?.FirstOrDefault(x => (x.DepartureCode == segment.DepartureCode && x.ArrivalCode == segment.ArrivalCode && (segment.DepartureDateTime.Date == x.DepartureDateTime?.Date)) || (x.DepartureCode == segment.DepartureCode && x.ArrivalCode == segment.ArrivalCode) || (PlaceCodeComparer.Default.Equals(context, segment.DepartureCode, x.DepartureCode) && PlaceCodeComparer.Default.Equals(context, segment.ArrivalCode, x.ArrivalCode)));
                }

                // Last fallback: the first coupon whose route intersects the segment's route,
                // judged against the full segment list.
                if (coupon == null) {
                    foreach (var gdsTicketCoupon in _ticket.Coupons) {
                        if (GdsBooking.IsRouteIntersects(context, gdsTicketCoupon.DepartureCode, gdsTicketCoupon.ArrivalCode, segment.DepartureCode, segment.ArrivalCode, _segments)) {
                            coupon = gdsTicketCoupon;
                            break;
                        }
                    }
                }

                // With no coupon the segment cannot be priced, so the whole request is dropped.
                if (coupon == null) {
                    StopFurtherProcessingError = $"Coupon for segment {segment.ToHumanString()} not found";
                    return null;
                }

                var fareBasis = coupon.FareBasis;
                string faretd = null;

                // A fare basis such as "YOW/CH25" splits into basis "YOW" and ticket designator
                // "CH25"; without a slash the basis stays whole.
                var fb = fareBasis.Split('/');

                if (fb.Length > 1) {
                    fareBasis = fb[0];
                    faretd = fb[1];
                }

                // The fare is valid only on the segment's departure day. EffectiveDate is the
                // office local time, or back-office time if that is missing, in the sortable "s"
                // format with no offset.
                var fare = new FareInfo
                {
                    NotValidAfter = segment.DepartureDateTime.Date,
                    NotValidAfterSpecified = true,
                    NotValidBefore = segment.DepartureDateTime.Date,
                    NotValidBeforeSpecified = true,
                    EffectiveDate = (session.GetCurrentOffice(context).GetLocalTime(context) ?? DateTimeHelper.BackOfficeNow).ToString("s"),
                    Origin = segment.DepartureCode,
                    Destination = segment.ArrivalCode,
                    PassengerTypeCode = paxType ?? "ADT",
                    FareBasis = fareBasis
                };

                if (!string.IsNullOrWhiteSpace(faretd)) {
                    fare.FareTicketDesignator = new[]
                    {
                        new FareTicketDesignator
                        {
                            Value = faretd
                        }
                    };
                }

                // An allowance object is attached even when there is no baggage condition, so
                // every fare carries one, possibly empty.
                var ba = new webservices.travelport.BaggageAllowance();

                // Piece allowances fill NumberOfPieces, weight allowances fill MaxWeight in
                // kilograms, and a zero condition leaves the allowance empty.
                var bc = GetBaggageCondition(context, coupon, segment, session.GDSType);
                if (bc != null && !bc.IsZero) {
                    if (bc.Measure == BaggageMeasureType.Places) {
                        ba.NumberOfPieces = bc.Number.ToString();
                    }

                    if (bc.Measure == BaggageMeasureType.Weight) {
                        ba.MaxWeight = new typeWeight
                        {
                            Unit = typeUnitWeight.Kilograms,
                            Value = bc.Kilograms.ToString(),
                            UnitSpecified = true
                        };
                    }
                }

                fare.BaggageAllowance = ba;
                // This fresh key is what the BookingInfo below points to through FareInfoRef.
                fare.Key = Guid.NewGuid().ToString();

                // Links the segment's booking class and tattoo to the fare built for it.
                var booking = new BookingInfo
                {
                    BookingCode = segment.ReservationClassCode,
                    FareInfoRef = fare.Key,
                    SegmentRef = segment.Tattoo
                };


                bookingInfos.Add(booking);
                fares.Add(fare);
            }


            // The ticket's raw fare calculation feeds both the tax parsing and the FareCalc text
            // below.
            var fareCalc = _ticket.FareCalculation;

            airPricingInfo.FareInfo = fares.ToArray();
            airPricingInfo.BookingInfo = bookingInfos.ToArray();

            var taxes = new List<TaxInfo>();

            // Outside Amadeus, taxes are itemized from the ticket. Amadeus gets an all-taxes
            // exemption instead and no TaxInfo.
            if (session.GDSType != GdsEnum.Amadeus) {
                FillTaxes(context, fareCalc, ref taxes);
                airPricingInfo.TaxInfo = taxes.ToArray();
            } else {
                airPricingInfo.AirPricingModifiers = new AirPricingModifiers
                {
                    ExemptTaxes = new ExemptTaxes
                    {
                        AllTaxes = true,
                        AllTaxesSpecified = true
                    }
                };
            }

            // A trailing "A/C" part followed by only digits, dots and spaces is cut off, e.g.
            // "...END ROE1.0 A/C 12.50" keeps "...END ROE1.0 ".
            var baMatch = Regex.Match(fareCalc, @"A/C\s[\d\.\s]*$");
            if (baMatch.Success) {
                fareCalc = fareCalc.Substring(0, baMatch.Index);
            }

            // The leading-"FC" test uses the trimmed text, but the cut starts just after the first
            // "FC " in the untrimmed text.
            airPricingInfo.FareCalc = fareCalc.Trim().StartsWith("FC") ? fareCalc.Substring(fareCalc.IndexOf("FC ", StringComparison.InvariantCulture) + 3) : fareCalc;

            // Text is kept up to and including "END", e.g. "NYC AA LON100.00NUC100.00END ROE1.0"
            // becomes "NYC AA LON100.00NUC100.00END".
            var endIndex = airPricingInfo.FareCalc.IndexOf("END ", StringComparison.InvariantCulture);
            if (endIndex > -1) {
                airPricingInfo.FareCalc = airPricingInfo.FareCalc.Substring(0, endIndex + 3);
            }

            //#12075 ROE with proper precision need to be specified in fareCalc for Amadeus
            if (session.GDSType == GdsEnum.Amadeus) {
                // The ROE is searched in the ticket's original fare calculation, because the END
                // cut above has removed it from FareCalc; a match such as "ROE0.912345" is
                // appended after a space.
                var roeMatch = Regex.Match(_ticket.FareCalculation, @"ROE[\d\.]+");
                if (roeMatch.Success) {
                    airPricingInfo.FareCalc = $"{airPricingInfo.FareCalc.TrimEnd()} {roeMatch.Value}";
                }
            }
            // One passenger type tied to the ticket's traveler, with ADT as the default code.
            airPricingInfo.PassengerType = new[]
            {
                new PassengerType
                {
                    Code = paxType ?? "ADT",
                    Age = "0",
                    BookingTravelerRef = _ticket.PaxTatoo
                }
            };

            // Outside Amadeus the pricing is limited to public fares.
            if (session.GDSType != GdsEnum.Amadeus) {
                airPricingInfo.AirPricingModifiers = new AirPricingModifiers
                {
                    FaresIndicator = typeFaresIndicator.PublicFaresOnly, //no private fares support
                };
            }


            pricingItems.Add(airPricingInfo);

            // The pricing infos go inside the AirAdd, which is the only item returned.
            addPricing.Items = pricingItems.OfType<object>().ToArray();

            return new object[]
            {
                addPricing
            };
        }

        /// <summary>
        /// Adds one TaxInfo per ticket tax, except XT, which is replaced by the separate taxes
        /// listed after END in the fare calculation. XF and ZP get per-airport details where these
        /// can be found. When no XF with details results, one is built from the fare calculation at
        /// the end.
        /// </summary>
        private void FillTaxes(DataContext context, string fareCalc, ref List<TaxInfo> taxes)
        {
            foreach (var tax in _ticket.Taxes) {
                var ti = new TaxInfo
                {
                    Amount = tax.Amount.ToMoneyString(MoneyStyles.CodeAndAmount, 0),
                    Category = tax.TaxCode
                };

                if (tax.TaxCode == "XF") {
                    // Captures everything after "XF" that follows END, with an optional amount
                    // just before XF.
                    var xfMatch = Regex.Match(fareCalc, @"END.* (\d+(\.\d+)?)?XF(?<details>.*)");

                    if (xfMatch.Success) {
                        var taxDetails = new List<TaxDetail1>();

                        // Each detail such as "ABC4.5" gives airport ABC and amount "4.5",
                        // prefixed with the currency of that airport's country or, failing that,
                        // the ticket's tax currency.
                        foreach (Match detMatch in Regex.Matches(xfMatch.Groups["details"].Value, @"\w{3}\d+(\.\d+)?")) {
                            var currency = _ticket.TaxTotal.Currency;
                            var place = Place.FindOrCreatePlaceByIataCode(detMatch.Value.Substring(0, 3), 'A', context);
                            if (place != null) {
                                currency = place.GetCountry(context)?.CurrencyCode ?? _ticket.TaxTotal.Currency;
                            }

                            taxDetails.Add(new TaxDetail1
                            {
                                OriginAirport = detMatch.Value.Substring(0, 3),
                                Amount = currency + detMatch.Value.Substring(3)
                            });
                        }


                        ti.TaxDetail = taxDetails.ToArray();
                    }
                }

                if (tax.TaxCode == "ZP") {
                    // Price quotes covering these segments and this passenger are ordered
                    // non-ManualFare first, then newest first, and the first one supplies ZP
                    // details if it has any.
                    var pqs = _book.GetPQs(context, false);

                    var manualPq = pqs.Where(x => x.HasSegments(_segments.Select(a => new FlightSegmentDescriptor(a))) && x.HasPax(_ticket.PaxTatoo)).OrderBy(x => x.FareQualifierCode == "ManualFare").ThenByDescending(x => x.Created).FirstOrDefault();

                    var zpTax = manualPq?.Taxes?.FirstOrDefault(x => x.TaxCode == "ZP");

                    if (zpTax?.TaxDetails?.Any() == true) {

                        var taxDetails = new List<TaxDetail1>();

                        foreach (var taxDetail in zpTax?.TaxDetails) {
                            taxDetails.Add(new TaxDetail1
                            {
                                OriginAirport = taxDetail.OriginAirport,
                                DestinationAirport = taxDetail.DestinationAirport,
                                CountryCode = taxDetail.CountryCode,
                                Amount = taxDetail.Amount.ToMoneyString(MoneyStyles.CodeAndAmount, 0)
                            });
                        }

                        ti.TaxDetail = taxDetails.ToArray();
                    } else {
                        // Without stored details the ZP airports are read from the fare
                        // calculation, e.g. "END ... ZPABCDEF" gives the list "ABCDEF"; each code
                        // may be followed by at most one digit.
                        var match = Regex.Match(fareCalc, @"END.* ZP(?<zploc>([A-Z]{3}\d?)+)");

                        if (match.Success) {
                            var taxDetails = new List<TaxDetail1>();

                            var matches = Regex.Matches(match.Groups["zploc"].Value, @"[A-Z]{3}(?<amnt>\d([\.\,\d]+)?)?");
                            // Only airports without a trailing amount count toward the split.
                            var count = matches.OfType<Match>().Count(x => !x.Groups["amnt"].Success);

                            foreach (Match m in matches) {
                                // An airport followed by a digit gets a zero amount; each other
                                // airport gets an equal share of the tax, e.g. a tax of 10.00 over
                                // "ABCDEF" gives 5.00 each.
                                if (m.Groups["amnt"].Success) {
                                    taxDetails.Add(new TaxDetail1
                                    {
                                        OriginAirport = m.Value.Substring(0, 3),
                                        Amount = tax.Amount.Currency + "0.00"
                                    });
                                } else {
                                    taxDetails.Add(new TaxDetail1
                                    {
                                        OriginAirport = m.Value.Substring(0, 3),
                                        Amount = (tax.Amount / count).ToMoneyString(MoneyStyles.CodeAndAmount, 0)
                                    });
                                }
                            }

                            ti.TaxDetail = taxDetails.ToArray();
                        }
                    }
                }

                // XT is never added itself; the text after "END " is scanned instead, and e.g. "
                // 12.30GB 4.50UB" becomes GB 12.30 and UB 4.50, both in the ticket's tax currency.
                if (tax.TaxCode == "XT") {
                    //Split different taxes passibly distributed between origins
                    var indexOfEnd = _ticket.FareCalculation.IndexOf("END ", StringComparison.Ordinal);
                    if (indexOfEnd > -1) {
                        var fareCalcTaxesPart = _ticket.FareCalculation.Substring(indexOfEnd + 4);
                        var taxesMatches = FareCalcRegTaxesRegEx.Matches(fareCalcTaxesPart);

                        foreach (Match match in taxesMatches) {
                            var ti2 = new TaxInfo
                            {
                                Amount = _ticket.TaxTotal?.Currency + match.Groups["amount"].Value,
                                Category = match.Groups["tax"].Value
                            };

                            // A ZP inside XT gets its details the same way as a direct ZP tax, but
                            // the split uses the amount matched in the XT text, not the ticket tax
                            // amount.
                            if (ti2.Category == "ZP") {
                                //should be first fixed PQ with this taxcode
                                var pqs = _book.GetPQs(context, false);

                                var manualPq = pqs.Where(x => x.HasSegments(_segments.Select(a => new FlightSegmentDescriptor(a))) && x.HasPax(_ticket.PaxTatoo)).OrderBy(x => x.FareQualifierCode == "ManualFare").ThenByDescending(x => x.Created).FirstOrDefault();

                                var zpTax = manualPq?.Taxes?.FirstOrDefault(x => x.TaxCode == "ZP");

                                if (zpTax?.TaxDetails?.Any() == true) {
                                    var taxDetails = new List<TaxDetail1>();

                                    foreach (var taxDetail in zpTax?.TaxDetails) {
                                        taxDetails.Add(new TaxDetail1
                                        {
                                            OriginAirport = taxDetail.OriginAirport,
                                            DestinationAirport = taxDetail.DestinationAirport,
                                            CountryCode = taxDetail.CountryCode,
                                            Amount = taxDetail.Amount.ToMoneyString(MoneyStyles.CodeAndAmount, 0)
                                        });
                                    }

                                    ti2.TaxDetail = taxDetails.ToArray();
                                } else {
                                    var taxDetailsMatch = Regex.Match(fareCalc, @"END.* ZP(?<zploc>([A-Z]{3}\d?)+)");

                                    if (taxDetailsMatch.Success) {
                                        var taxDetails = new List<TaxDetail1>();

                                        var matches = Regex.Matches(taxDetailsMatch.Groups["zploc"].Value, @"[A-Z]{3}(?<amnt>\d([\.\,\d]+)?)?");
                                        var count = matches.Count(x => !x.Groups["amnt"].Success);
                                        // Built from the matched amount text and the ticket's tax
                                        // currency; it is then divided among the airports that
                                        // have no amount of their own.
                                        var totalAmount = new MoneyValue(match.Groups["amount"].Value, _ticket.TaxTotal?.Currency);

                                        foreach (Match m in matches) {
                                            if (m.Groups["amnt"].Success) {
                                                taxDetails.Add(new TaxDetail1
                                                {
                                                    OriginAirport = m.Value.Substring(0, 3),
                                                    Amount = tax.Amount.Currency + "0.00"
                                                });
                                            } else {
                                                taxDetails.Add(new TaxDetail1
                                                {
                                                    OriginAirport = m.Value.Substring(0, 3),
                                                    Amount = (totalAmount / count).ToMoneyString(MoneyStyles.CodeAndAmount, 0)
                                                });
                                            }
                                        }

                                        ti2.TaxDetail = taxDetails.ToArray();
                                    }
                                }
                            }
                            
                            // Each tax found in the XT text is added, whether or not it got
                            // details.
                            taxes.Add(ti2);
                        }
                    }
                } else {
                    // Taxes other than XT are added as they came, including any XF or ZP details
                    // set above.
                    taxes.Add(ti);
                }
            }

            // Runs when no XF exists, or the first XF has no details, and the fare calculation
            // lists XF airports after END, such as "XFABC4.5".
            if (taxes.All(x => x.Category != "XF") || taxes.FirstOrDefault(x => x.Category == "XF")?.TaxDetail?.Any() != true) {
                if (Regex.IsMatch(fareCalc, @"END.*XF\w\w\w\d+(\.\d+)?")) {
                    var xftax = taxes.FirstOrDefault(x => x.Category == "XF");
                    // If the ticket had no XF tax, an XF entry is created here and its amount is
                    // set below.
                    if (xftax == null) {
                        xftax = new TaxInfo
                        {
                            Category = "XF"
                        };
                        taxes.Add(xftax);
                    }

                    var xfTotal = new MoneyValue(0m, _ticket.TaxTotal.Currency);
                    // For " 7.5XFABC4.5DEF3" the total group holds 7.5 and the details group holds
                    // "ABC4.5DEF3". Without a number before XF the total group fails, and the
                    // summed details are used instead.
                    var xfMatch = Regex.Match(fareCalc, @"END.* (?<xftaxtotal>\d+(\.\d+)?)?XF(?<details>.*)");
                    if (xfMatch.Success) {
                        var taxDetails = new List<TaxDetail1>();

                        foreach (Match detMatch in Regex.Matches(xfMatch.Groups["details"].Value, @"\w{3}\d+(\.\d+)?")) {
                            var currency = _ticket.TaxTotal.Currency;
                            var place = Place.FindOrCreatePlaceByIataCode(detMatch.Value.Substring(0, 3), 'A', context);
                            if (place != null) {
                                currency = place.GetCountry(context)?.CurrencyCode ?? _ticket.TaxTotal.Currency;
                            }

                            var taxDetail = new TaxDetail1
                            {
                                OriginAirport = detMatch.Value.Substring(0, 3),
                                Amount = currency + detMatch.Value.Substring(3)
                            };

                            // Detail amounts are summed using invariant culture, so a dot is
                            // always read as the decimal separator; "ABC4.5" and "DEF3" sum to
                            // 7.5.
                            xfTotal = new MoneyValue(xfTotal.Amount + decimal.Parse(detMatch.Value.Substring(3), CultureInfo.InvariantCulture), xfTotal.Currency);

                            taxDetails.Add(taxDetail);
                        }


                        xftax.TaxDetail = taxDetails.ToArray();
                    }

                    // A total written before XF takes precedence over the summed details for the
                    // tax amount.
                    if (xfMatch.Groups["xftaxtotal"].Success) {
                        xftax.Amount = _ticket.TaxTotal.Currency + xfMatch.Groups["xftaxtotal"].Value;
                    } else {
                        xftax.Amount = xfTotal.ToMoneyString(MoneyStyles.CodeAndAmount, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Gives the baggage condition for one segment, or null when none is found.
        /// </summary>
        [CanBeNull]
        private BaggageCondition GetBaggageCondition(DataContext context, GdsTicketCoupon cpn, GdsFlightSegment segment, GdsEnum gds)
        {
            // For Sabre, baggage comes from the price quote chosen by the same ordering as for ZP,
            // through its segment descriptor whose string hash equals the segment's.
            if (gds == GdsEnum.Sabre)
            {
                var pqs = _book.GetPQs(context, false);

                var manualPq = pqs.Where(x => x.HasSegment(segment) && x.HasPax(_ticket.PaxTatoo)).OrderBy(x => x.FareQualifierCode == "ManualFare").ThenByDescending(x => x.Created).FirstOrDefault();

                return manualPq?.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.GetStringHash() == segment.GetStringHash())?.Baggage;
            }

            // Other systems read baggage from the coupon itself.
            return cpn.GetBaggageCondition(context, _ticket)?.Condition;
        }

        #region Taxes

        /// <summary>
        /// Passenger codes that are sent as CHD.
        /// </summary>
        private static string[] _insTypes = new[] {"INS"};
        
        /// <summary>
        /// Created on first use under the lock below and shared by all instances.
        /// </summary>
        private static Regex _fareCalcRegTaxesRegEx = null;
        private static object _fareCalcRegTaxesRegExLock = new object();

        public static Regex FareCalcRegTaxesRegEx
        {
            get
            {
                // Double-checked: the lock is taken only while the regex has not been created, and
                // the second check stops two threads from both building it.
                if (_fareCalcRegTaxesRegEx == null)
                {
                    lock (_fareCalcRegTaxesRegExLock)
                    {
                        if (_fareCalcRegTaxesRegEx == null)
                        {
                            // Matches whitespace, an amount with optional decimals, then a
                            // two-letter uppercase tax code, e.g. " 12.30GB".
                            _fareCalcRegTaxesRegEx = new Regex(@"\s(?<amount>\d+(\.\d+)?)(?<tax>[A-Z]{2})", RegexOptions.Compiled);  
                        }
                    }
                }

                return _fareCalcRegTaxesRegEx;
            }
        }

        #endregion
    }
}
