/*
 * Turns an itinerary reply plus a set of pricing preferences into one informative pricing request,
 * sends it, and interprets the reply's errors. CallServiceAsync builds three parts in a fixed
 * order: passenger groups from _pricing.Paxes, segment groups from the air elements of _reply, and
 * pricing option groups from the _pricing flags. _rebookedSegments, where present, overrides
 * booking classes and segment tattoos taken from the reply or the booking. AnalyzeError downgrades
 * replies whose text matches InfiniteCostErrors to a continue-level result, and records the match
 * in IsInfiniteCosts and InfiniteCostsError. Callers start the call through PriceWithClassesAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Request and reply types come from the generated service proxy; the base class receives the
    /// reply type as its generic argument.
    /// </summary>
    public class Fare_InformativePricingWithoutPNRFunction : AmadeusFunctionBase<Fare_InformativePricingWithoutPNRReply>
    {
        /// <summary>
        /// Source of passengers and of every pricing option flag, code and descriptor read while
        /// building the request.
        /// </summary>
        private readonly IGdsPricing _pricing;
        /// <summary>
        /// Booking used to resolve real flight segments, passengers and the all-segments and
        /// all-passengers checks.
        /// </summary>
        private readonly GdsBooking _book;
        /// <summary>
        /// Optional: every use is null-conditional, so a null list means reply and booking values
        /// are used unchanged.
        /// </summary>
        private readonly GdsSegmentRebookList _rebookedSegments;
        /// <summary>
        /// Itinerary reply whose originDestinationDetails and segmentGroupingInfo produce the
        /// segment groups.
        /// </summary>
        private readonly PNR_Reply6 _reply;
        /// <summary>
        /// When true, the request gets the extra "RLI" pricing option.
        /// </summary>
        private readonly bool _useList;
        /// <summary>
        /// Matched as ordinal, case-sensitive substrings of the error text in AnalyzeError; a match
        /// on any one entry is enough.
        /// </summary>
        private static readonly string[] InfiniteCostErrors = 
        {
            "NO FARES/RBD/CARRIER/PASSENGER TYPE",
            "00911",
            "NO FARE FOR BOOKING CODE-TRY OTHER PRICING OPTIONS"
        };

        /// <summary>
        /// Stores the inputs only; nothing is sent until the base call runs CallServiceAsync.
        /// </summary>
        public Fare_InformativePricingWithoutPNRFunction(AmadeusSession session, PNR_Reply6 reply, IGdsPricing pricing, GdsSegmentRebookList rebookedSegments, GdsBooking book, bool useList)
            : base("Fare_InformativePricingWithoutPNR", default, session, default)
        {
            _pricing = pricing;
            _book = book;
            _useList = useList;
            _rebookedSegments = rebookedSegments;
            _reply = reply;
        }

        /// <summary>
        /// Set to true only in AnalyzeError; nothing shown here resets it, so a reused instance
        /// keeps the flag.
        /// </summary>
        public bool IsInfiniteCosts { get; protected set; }

        /// <summary>
        /// Holds the full error text that matched an InfiniteCostErrors entry, not just the matched
        /// fragment.
        /// </summary>
        public string InfiniteCostsError { get; protected set; }

        /// <summary>
        /// The order in which options are added is the order they appear in the request; the list
        /// is never empty because "NOP" is added when nothing else applies.
        /// </summary>
        protected override Task<Fare_InformativePricingWithoutPNRReply> CallServiceAsync(DataContext context)
        {
            var request = new Fare_InformativePricingWithoutPNR();

            var passengerGroup = new List<Fare_InformativePricingWithoutPNRPassengersGroup>();
            // The loop counter is 1-based because it becomes the group's quantity value.
            for (var i = 1; i <= _pricing.Paxes.Length; i++)
            {
                var pax = _pricing.Paxes[i - 1];
                // Each pricing pax group becomes one passenger group; indexes containing "INF"
                // lose their last three characters, so "3INF" is sent as traveller "3".
                passengerGroup.Add(new Fare_InformativePricingWithoutPNRPassengersGroup
                {
                    segmentRepetitionControl = new[]
                    {
                        new SegmentRepetitionControlDetailsTypeI1
                        {
                            // Example: with two pax groups, the second has quantity "2", and if it
                            // holds indexes "1" and "2" its numberOfUnits is "2".
                            quantity = i.ToString(),
                            numberOfUnits = pax.PaxIndexes.Length.ToString()
                        }
                    },
                    travellersID = pax.PaxIndexes.Select(x => new SpecificTravellerDetailsTypeI1 { measurementValue = x.Contains("INF") ? x.Substring(0, x.Length - 3) : x }).ToArray(),
                    discountPtc = new FareInformationTypeI1
                    {
                        valueQualifier = pax.PaxType,
                        fareDetails = EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default.Equals("INF", pax.PaxType)
                            ? new FareDetailsTypeI1 { qualifier = "766" }
                            : null
                    }
                });
            }
            request.passengersGroup = passengerGroup.ToArray();

            // Only air segments with a flight identification other than "ARNK" reach this list, in
            // reply order.
            var segmentGroup = new List<Fare_InformativePricingWithoutPNRSegmentGroup>();

            foreach (var originDestinationDetail in _reply.originDestinationDetails)
            {
                foreach (var info in originDestinationDetail.itineraryInfo)
                {
                    // A null management element yields null, which is not "AIR", so such entries
                    // are skipped as well.
                    if (info.elementManagementItinerary?.segmentName != "AIR")
                    {
                        continue;
                    }

                    //skip non AIR elements
                    if (info.ixteLixoduct?.productDetails?.identification == null)
                        continue;

                    //skip ARNK filght number
                    if (info.ixteLixoduct.productDetails.identification == "ARNK")
                        continue;

                    // Stays null when grouping info exists but no CNX group contains this
                    // segment's tattoo.
                    string connectionLabel = null;
                    // The reference number is reused as both the connection lookup key and the
                    // segment's itemNumber.
                    var tattoo = info.elementManagementItinerary.reference.number;
                    // With grouping info, segments in the same CNX group share a label; without
                    // it, each segment gets its own label.
                    if (_reply.segmentGroupingInfo != null)
                    {
                        //downlevel compatibility
                        var cnxGroups = _reply.segmentGroupingInfo
                            .Where(x => x.groupingCode == "CNX")
                            .ToArray();
                        // Only "CNX" groups are counted, so labels are 1-based positions within
                        // that filtered array, not within segmentGroupingInfo.
                        for (var i = 0; i < cnxGroups.Length; i++)
                        {
                            if (cnxGroups[i].marriageDetail.Any(x => x.tatooNum == tattoo))
                            {
                                // Example: a tattoo found in the second CNX group gets label "2";
                                // the first matching group wins.
                                connectionLabel = (i + 1).ToString();
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Example: the third air segment added gets "3", so no two segments share
                        // a connection label on this path.
                        connectionLabel = (segmentGroup.Count + 1).ToString();
                    }

                    // The booking class comes from the first rebooked segment with the same flight
                    // number and a departure date that matches depDate when formatted as ddMMyy;
                    // otherwise the reply's class of service is used.
                    segmentGroup.Add(new Fare_InformativePricingWithoutPNRSegmentGroup
                    {
                        segmentInformation = new IxteLixoductInformationTypeI1
                        {
                            companyDetails = new CompanyIdentificationTypeI_217756C1
                            {
                                marketingCompany = info.ixteLixoduct.companyDetail?.identification
                            },
                            flightIdentification = new ProductIdentificationDetailsTypeI1
                            {
                                flightNumber = info.ixteLixoduct.productDetails.identification,
                                bookingClass = _rebookedSegments?.FirstOrDefault(x => x.FlightNumber == info.ixteLixoduct.productDetails.identification
                                                                                      && x.DepartureTime.Date.ToString("ddMMyy") ==
                                                                                      info.ixteLixoduct.product.depDate)?
                                    .BookingClassNew
                                               ?? info.ixteLixoduct.productDetails?.classOfService
                            },
                            flightDate = new ProductDateTimeTypeI3
                            {
                                departureDate = info.ixteLixoduct.product?.depDate,
                            },
                            boardPointDetails = new LocationTypeI_217754C
                            {
                                trueLocationId = info.ixteLixoduct.boardpointDetail?.cityCode,
                            },
                            offpointDetails = new LocationTypeI_217754C
                            {
                                trueLocationId = info.ixteLixoduct.offpointDetail?.cityCode,
                            },
                            itemNumber = tattoo,
                            flightTypeDetails = new[] { connectionLabel }
                        }
                    });
                }
            }
            request.segmentGroup = segmentGroup.ToArray();

            var pricingOptionGroup = new List<Fare_InformativePricingWithoutPNRPricingOptionGroup>();
            // FareType is read as bit flags: bit 1 adds "RP" and bit 2 adds "RU", so a value of 3
            // adds both.
            if ((((int)_pricing.FareType) & 1) == 1)
            {
                var fare = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "RP" }
                };
                pricingOptionGroup.Add(fare);
            }
            if ((((int)_pricing.FareType) & 2) == 2)
            {
                var fare = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "RU" }
                };
                pricingOptionGroup.Add(fare);
            }
            
            // Each exemption string gives a country from its first two characters; only a
            // four-character string adds a nature. "XY" gives country "XY" with no nature, and
            // "XYAB" gives country "XY" with nature "AB".
            if (_pricing.TaxExempts != null && _pricing.TaxExempts.Length > 0)
            {
                var fare = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "ET" },
                    taxInformation = _pricing.TaxExempts.Select(x => new DutyTaxFeeDetailsType1
                    {
                        taxQualifier = "7",
                        taxType = new DutyTaxFeeAccountDetailType1
                        {
                            isoCountry = x.Substring(0, 2)
                        },
                        taxNature = x.Length == 4 ? x.Substring(2, x.Length - 2) : null
                    }).ToArray()
                };
                pricingOptionGroup.Add(fare);
            }
            // A missing or non-positive minimum sends "SBF" with no detail; a minimum of 2 sends
            // "SBF" with detail "2".
            if (_pricing.ProhibitNoBaggageFareTypes)
            {
                if (_pricing.MinimalBaggage == null || _pricing.MinimalBaggage <= 0)
                    pricingOptionGroup.Add(new Fare_InformativePricingWithoutPNRPricingOptionGroup
                    {
                        pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "SBF" }
                    });
                else
                {
                    pricingOptionGroup.Add(new Fare_InformativePricingWithoutPNRPricingOptionGroup
                    {
                        pricingOptionKey = new PricingOptionKey1 {pricingOptionKey = "SBF"},
                        optionDetail = new[]
                        {
                            new AttributeInformationTypeU5 {attributeType = _pricing.MinimalBaggage.ToString()}
                        }
                    });
                }
            }

            // A penalty rule takes precedence: when one is set, ProhibitNonRefundableFareTypes is
            // ignored.
            if (_pricing.ProhibitFarePenalty != null)
            {
                // The key starts as "RF" for refundable and "PE" otherwise. MaxPenalty "N"
                // prefixes "N" to give "NRF" or "NPE". "ANY" leaves the key unchanged. "20%"
                // becomes "RF20P" or "PE20P", and "100" becomes "RF100A" or "PE100A".
                var pricingOptionKey = _pricing.ProhibitFarePenalty.PenaltyType == ProhibitFarePenaltyTypeEnum.Refundable ? "RF" : "PE";
                if (_pricing.ProhibitFarePenalty.MaxPenalty == "N")
                    pricingOptionKey = "N" + pricingOptionKey;
                else if (_pricing.ProhibitFarePenalty.MaxPenalty != "ANY")
                    pricingOptionKey += _pricing.ProhibitFarePenalty.MaxPenalty.EndsWith('%')
                        ? $"{_pricing.ProhibitFarePenalty.MaxPenalty[..^1]}P"
                        : $"{_pricing.ProhibitFarePenalty.MaxPenalty}A";

                pricingOptionGroup.Add(new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 {pricingOptionKey = pricingOptionKey}
                });
            }
            else if (_pricing.ProhibitNonRefundableFareTypes)
            {
                // Plain "RF" is used only when no penalty rule was given.
                pricingOptionGroup.Add(new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 {pricingOptionKey = "RF"}
                }); 
            }

            // This and the restricted-fare option both use key "PRM", but each is a separate group
            // with its own attribute ("BD" or "NR").
            if (_pricing.ProhibitUnbundledFareTypes)
            {
                pricingOptionGroup.Add(new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 {pricingOptionKey = "PRM"},
                    optionDetail = new[]
                    {
                        new AttributeInformationTypeU5 {attributeType = "BD"}
                    }
                });
            }
            if (_pricing.ProhibitRestrictedFares)
            {
                pricingOptionGroup.Add(new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 {pricingOptionKey = "PRM"},
                    optionDetail = new[]
                    {
                        new AttributeInformationTypeU5 { attributeType = "NR" }
                    }
                });
            }
            // Corporate and account codes are merged into one "RW" group; either list may be null
            // or empty on its own.
            if ((_pricing.CorporateCodes?.Length ?? 0) != 0 || (_pricing.AccountCodes?.Length ?? 0) != 0)
            {
                // Concatenation keeps corporate codes first, and Distinct drops repeats, so
                // ["A","B"] plus ["B","C"] gives A, B, C.
                var optionDetail = (_pricing.CorporateCodes ?? Array.Empty<string>())
                    .Concat(_pricing.AccountCodes ?? Array.Empty<string>())
                    .Distinct()
                    .ToArray();

                var fare = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "RW" },
                    optionDetail = optionDetail.Select(x => new AttributeInformationTypeU5 { attributeType = x }).ToArray()
                };
                pricingOptionGroup.Add(fare);
            }
            
            // Resolved once here and reused by every segment reference below that has no rebooked
            // tattoo.
            var realFlightSegments = _book.GetRealFlightSegments(context, false);

            // A request-wide brand code applies to the whole request with no segment references;
            // per-segment brands are used only when it is blank.
            if (!string.IsNullOrWhiteSpace(_pricing.BrandCode))
            {
                var fareOptions = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1
                    {
                        pricingOptionKey = "PFF"
                    },
                    optionDetail = new[]
                    {
                        new AttributeInformationTypeU5 { attributeType = "FF", attributeDescription = _pricing.BrandCode}
                    }
                };

                pricingOptionGroup.Add(fareOptions);
            }
            else if (_pricing.FlightSegmentDescriptors.Any(x =>
                         !string.IsNullOrWhiteSpace(x.PricingBrandCode)))
            {
                // One "PFF" group is built per distinct brand, and each references only the
                // segments that carry that brand.
                var groups = _pricing.FlightSegmentDescriptors
                    .Where(x => !string.IsNullOrWhiteSpace(x.PricingBrandCode))
                    .Select(x => x.PricingBrandCode)
                    .Distinct()
                    .ToArray();

                foreach (var brand in groups)
                {
                    if (string.IsNullOrWhiteSpace(brand))
                        continue;

                    // Segment references prefer the TattooNew of a rebooked segment equal to the
                    // descriptor, falling back to the descriptor's tattoo among the real flight
                    // segments.
                    var fareOptions = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                    {
                        pricingOptionKey = new PricingOptionKey1
                        {
                            pricingOptionKey = "PFF"
                        },
                        optionDetail = new[]
                        {
                            new AttributeInformationTypeU5 { attributeType = "FF", attributeDescription = brand}
                        },
                        paxSegTstReference = _pricing.FlightSegmentDescriptors
                            .Where(x => x.PricingBrandCode == brand)
                            .Select(x => new ReferencingDetailsType5
                            {
                                type = "S",
                                value = _rebookedSegments?.FirstOrDefault(x.Equals)?.TattooNew ?? x.GetTattoo(realFlightSegments)
                            }).ToArray()
                    };

                    pricingOptionGroup.Add(fareOptions);
                }
            }

            // Same pattern as the brand options: the request-wide flag sends "GRI"/"RW" without
            // references, otherwise one group references each flagged segment.
            if (_pricing.RoundTheWorld)
            {
                var fareOptions = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "GRI" },
                    optionDetail = new[]
                    {
                        new AttributeInformationTypeU5 { attributeType = "RW" }
                    }
                };

                pricingOptionGroup.Add(fareOptions);
            }
            else if (_pricing.FlightSegmentDescriptors.Any(x => x.RoundTheWorld.GetValueOrDefault()))
            {
                var fareOptions = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 {pricingOptionKey = "GRI"},
                    optionDetail = new[]
                    {
                        new AttributeInformationTypeU5 {attributeType = "RW"}
                    },
                    paxSegTstReference = _pricing.FlightSegmentDescriptors
                        .Where(x => x.RoundTheWorld.GetValueOrDefault())
                        .Select(x => new ReferencingDetailsType5
                        {
                            type = "S",
                            value = _rebookedSegments?.FirstOrDefault(x.Equals)?.TattooNew ?? x.GetTattoo(realFlightSegments)
                        }).ToArray()
                };
                pricingOptionGroup.Add(fareOptions);
            }
            // Sets the carrier as the "VC" option's other company.
            if (!string.IsNullOrWhiteSpace(_pricing.EnforcedCarrier))
            {
                var fareOptions = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1
                        { pricingOptionKey = "VC" },
                    carrierInformation = new TransportIdentifierType1
                    {
                        companyIdentification = new CompanyIdentificationTypeI3
                        {
                            otherCompany = _pricing.EnforcedCarrier
                        }
                    }
                };

                pricingOptionGroup.Add(fareOptions);
            }

            // The currency code goes in both the option key and the currency qualifier as "FCO".
            if (!string.IsNullOrWhiteSpace(_pricing.Currency))
            {
                var currencyOptions = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "FCO" },
                    currency = new CurrenciesType3
                    {
                        firstCurrencyDetails = new CurrencyDetailsTypeU3
                        {
                            currencyQualifier = "FCO",
                            currencyIsoCode = _pricing.Currency
                        }
                    }
                };

                pricingOptionGroup.Add(currencyOptions);
            }

            // The point-of-sale code is sent as a location of type "POS".
            if (!string.IsNullOrWhiteSpace(_pricing.PointOfSale))
            {
                var posOptions = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "POS" },
                    locationInformation = new PlaceLocationIdentificationType1
                    {
                        locationType = "POS",
                        firstLocationDetails = new RelatedLocationOneIdentificationType1
                        {
                            code = _pricing.PointOfSale
                        }
                    }
                };

                pricingOptionGroup.Add(posOptions);
            }

            // All discount codes share one "PAX" group with qualifier "701", one rate entry per
            // code, and no passenger references.
            if (_pricing.DiscountCodes != null && _pricing.DiscountCodes.Length != 0)
            {
                var discounts = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "PAX" },
                    penDisInformation = new DiscountAndPenaltyInformationType1
                    {
                        discountPenaltyQualifier = "701",
                        discountPenaltyDetails = _pricing.DiscountCodes.Select(x =>
                            new DiscountPenaltyMonetaryInformationType1 { rate = x }).ToArray()
                    }
                };

                pricingOptionGroup.Add(discounts);
            }

            // Only the card number is passed, with payment type "CC".
            if (_pricing.Card != null)
            {
                var cardOptions = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "FOP" },
                    formOfPaymentInformation = new FormOfPaymentType3
                    {
                        formOfPayment = new FormOfPaymentDetailsType3
                        {
                            type = "CC",
                            creditCardNumber = _pricing.Card.CardNumber
                        }
                    }
                };

                pricingOptionGroup.Add(cardOptions);
            }

            // "SEL" narrows pricing to a subset; it is added only when the pricing does not cover
            // every segment or every passenger of the booking.
            if (!_pricing.IsForAllSegments(context, _book) || !_pricing.IsForAllPaxes(context, _book))
            {
                var specifyingFactorsOptions = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "SEL" }
                };
                
                // Segment references are listed only when pricing does not cover every segment;
                // otherwise an empty array is set so passenger references can be appended below.
                if (!_pricing.IsForAllSegments(context, _book))
                    specifyingFactorsOptions.paxSegTstReference = _pricing.FlightSegmentDescriptors.Select(x => 
                        new ReferencingDetailsType5
                        {
                            type = "S",
                            value = _rebookedSegments?.FirstOrDefault(x.Equals)?.TattooNew ?? x.GetTattoo(realFlightSegments)
                        }).ToArray();
                else
                    specifyingFactorsOptions.paxSegTstReference = Array.Empty<ReferencingDetailsType5>();

                if (!_pricing.IsForAllPaxes(context, _book))
                {
                    // Passenger references are appended after any segment references, one per pax
                    // index, typed by GetPaxTypeValue.
                    specifyingFactorsOptions.paxSegTstReference = specifyingFactorsOptions.paxSegTstReference
                        .Concat(
                            _pricing.Paxes.SelectMany(x => x.PaxIndexes)
                                .Select(x =>
                                {
                                    GetPaxTypeValue(x, out var pType, out var pValue);
                                    return new ReferencingDetailsType5
                                    {
                                        type = pType,
                                        value = pValue
                                    };
                                })).ToArray();
                }
                pricingOptionGroup.Add(specifyingFactorsOptions);
            }

            // Booked passengers are loaded to compare each pricing pax type with the passenger's
            // original type.
            var allPaxes = _book.GetPassengers(context, false);

            //for other pax types (don't work in Galileo Desktop and Travelport Smartpoint!)
            var specialPaxTypePaxes = _pricing.Paxes.Where(x =>
                x.PaxType != "ADT" && x.PaxType != "CHD" && x.PaxType != "INF" &&
                allPaxes.Any(p => x.PaxIndexes.Any(idx =>
                                                       EVDEFEN.Travel.DataFabric.Comparer.PaxTattoosComparer.Default.Equals(idx, p.PaxIndex) &&
                                                       p.OriginalPaxType != x.PaxType)))
                .ToArray();
            // A pax group qualifies when its type is not ADT, CHD or INF and at least one of its
            // indexes matches a booked passenger whose original type differs.
            if (specialPaxTypePaxes.Length > 0)
            {
                foreach (var specialPaxType in specialPaxTypePaxes)
                {
                    // Each qualifying group gets its own "PAX" option with its pax type as the
                    // rate, limited by references to that group's passengers only.
                    var discountCodes = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                    {
                        pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "PAX" },
                        penDisInformation = new DiscountAndPenaltyInformationType1
                        {
                            discountPenaltyQualifier = "701",
                            discountPenaltyDetails = new[]
                            {
                                new DiscountPenaltyMonetaryInformationType1
                                {
                                    rate = specialPaxType.PaxType
                                }
                            }
                        },
                        paxSegTstReference = specialPaxType.PaxIndexes.Select(x =>
                        {
                            GetPaxTypeValue(x, out var pType, out var pValue);
                            return new ReferencingDetailsType5
                            {
                                type = pType,
                                value = pValue
                            };
                        }).ToArray()
                    };
                    pricingOptionGroup.Add(discountCodes);
                }
            }

            // Added after all other options.
            if (_useList)
            {
                var listOptions = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1 { pricingOptionKey = "RLI" }
                };

                pricingOptionGroup.Add(listOptions);
            }
            
            // Keeps the option list non-empty: a request with no options at all still carries
            // "NOP".
            if (pricingOptionGroup.Count == 0)
            {
                var noOption = new Fare_InformativePricingWithoutPNRPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey1
                    {
                        pricingOptionKey = "NOP"
                    }
                };

                pricingOptionGroup.Add(noOption);
            }

            request.pricingOptionGroup = pricingOptionGroup.ToArray();

            // The request is fully built before this check, so a session of the wrong type fails
            // only at send time.
            if (ASession == null)
                throw new ApplicationException($"_session is not {nameof(AmadeusSession)}");

            // The endpoint is the backend base URL followed by its WSAP path.
            var soap = new AmadeusWebServicesBinding
            {
                Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}"
            };

            // Session, transaction-flow and security headers come from the session and are passed
            // unchanged to the service call.
            ASession.PrepareHeaders(context, out var soapSession, out var transactionFlowLink, out var security);

            return soap.Fare_InformativePricingWithoutPNRAsync(ASession.SessionSoapClient, request, soapSession,
                transactionFlowLink, security, GetLogItem(context), null, CancellationToken.None);
        }

        /// <summary>
        /// Without free text the result is the bare error code, which may be null. Otherwise it is
        /// "code:" followed by the free-text lines joined with CRLF, so code "E1" with lines "A"
        /// and "B" gives "E1:A\r\nB".
        /// </summary>
        protected override string GetErrorText(DataContext context, Fare_InformativePricingWithoutPNRReply reply)
        {
            return reply?.errorGroup?.errorWarningDescription?.freeText == null
                ? reply?.errorGroup?.errorOrWarningCodeDetails?.errorDetails?.errorCode
                : $"{reply.errorGroup.errorOrWarningCodeDetails?.errorDetails?.errorCode}:{string.Join("\r\n", reply.errorGroup.errorWarningDescription?.freeText ?? Array.Empty<string>())}";
        }

        /// <summary>
        /// Maps a pax index to a reference: "2INF" gives type "PI" with value "2", and "2" gives
        /// type "PA" with value "2". The check is an ordinal suffix test, unlike the Contains test
        /// used for travellersID.
        /// </summary>
        private static void GetPaxTypeValue(string paxTattoo, out string type, out string value)
        {
            if (paxTattoo.EndsWith("INF", StringComparison.Ordinal))
            {
                type = "PI";
                value = paxTattoo.Substring(0, paxTattoo.Length - 3);
            }
            else
            {
                type = "PA";
                value = paxTattoo;
            }
        }

        /// <summary>
        /// Starts from the base analysis and only overrides its outcome for the infinite-cost
        /// texts.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, Fare_InformativePricingWithoutPNRReply reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            var result = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);

            // Empty or null error text never matches, so the base result is returned unchanged.
            if (!string.IsNullOrEmpty(errorText) && InfiniteCostErrors.Length > 0 &&
                InfiniteCostErrors.Any(err => errorText.IndexOf(err, StringComparison.Ordinal) >= 0))
            {
                // The error is recorded instead of failing the call, so callers check these
                // properties to see that no fare was found.
                IsInfiniteCosts = true;
                InfiniteCostsError = errorText;

                // The matched errors are treated as a continue result and logged at information
                // level instead of being handled as failures.
                result.ErrorResult = AnalyzeErrorResultEnum.Continue;
                result.ErrorLogLevel = LogLevelEnum.Information;
            }

            return result;
        }

        /// <summary>
        /// Entry point for callers; the work goes through the base CallAsync, and this class plugs
        /// in through its CallServiceAsync, GetErrorText and AnalyzeError overrides.
        /// </summary>
        public async Task<Fare_InformativePricingWithoutPNRReply> PriceWithClassesAsync(DataContext context, CancellationToken ct)
        {
            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
