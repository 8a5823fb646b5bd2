/*
 * Builds and sends one Amadeus Fare_PricePNRWithBookingClass pricing request for a booking, then
 * sorts out certain pricing errors. CallServiceAsync reads the IGdsPricing settings, the booking's
 * passengers and real flight segments, the optional rebooked segments and the buy date. From these
 * it appends pricing option groups to one ordered list, each group keyed by a short option code,
 * and sends a single NOP group when nothing applies. It then calls the web service binding with
 * the session headers and copies the call duration from the log item. AnalyzeError flags known
 * no-fare error texts by setting IsInfiniteCosts and InfiniteCostsError. PriceAsync is the public
 * entry and passes straight to the base CallAsync.
 */
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

/// <summary>
/// All inputs are fixed at construction, so each instance prices one booking with one set of
/// options. IsInfiniteCosts, InfiniteCostsError and CallDuration are set as side effects of a call,
/// so read them after it completes.
/// </summary>
public class Fare_PricePNRWithBookingClassFunction : AmadeusFunctionBase<Fare_PricePNRWithBookingClassReply1>
{
    private readonly IGdsPricing _pricing;
    private readonly GdsBooking _book;
    /// <summary>
    /// When true, no FCO currency group is sent even if the pricing names a currency.
    /// </summary>
    private readonly bool _useOfficeNativeCurrency;
    /// <summary>
    /// When set, it is sent as a DAT option; when null, no date option is added.
    /// </summary>
    private readonly DateTime? _buyDate;
    /// <summary>
    /// Used to swap a segment's tattoo for its new one when the segment was rebooked; null means
    /// every tattoo is looked up in the booking's current real flight segments.
    /// </summary>
    private readonly GdsSegmentRebookList _rebookedSegments;
    /// <summary>
    /// When true, an RLI group is placed first in the option list.
    /// </summary>
    private readonly bool _requestList;

    public Fare_PricePNRWithBookingClassFunction(AmadeusSession session, GdsBooking book, IGdsPricing pricing,
        GdsSegmentRebookList rebookedSegments = null, DateTime? buyDate = null, bool useOfficeNativeCurrency = false,
        bool requestList = false) : base("Fare_PricePNRWithBookingClass", GdsFunctionTypeEnum.Pricing, session, GdsBookingPartEnum.FarePricing)
    {
        _pricing = pricing;
        _book = book;
        _buyDate = buyDate;
        _rebookedSegments = rebookedSegments;
        _useOfficeNativeCurrency = useOfficeNativeCurrency;
        _requestList = requestList;
    }

    /// <summary>
    /// Set to true only in AnalyzeError and never reset here, so an instance reused after a
    /// matching error still reports true.
    /// </summary>
    public bool IsInfiniteCosts { get; protected set; }
    public string InfiniteCostsError { get; protected set; }

    /// <summary>
    /// Groups are appended in a fixed order, and several groups may share one key, for example
    /// multiple PRM or PAX groups. The method expects _pricing.FlightSegmentDescriptors and
    /// _pricing.Paxes to be non-null, because both are enumerated without null checks.
    /// </summary>
    protected override async Task<Fare_PricePNRWithBookingClassReply1> CallServiceAsync(DataContext context)
    {
        var request = new Fare_PricePNRWithBookingClass { };

        var overrideInfos = new List<Fare_PricePNRWithBookingClassPricingOptionGroup>();


        if (_requestList)
        {
            overrideInfos.Add(new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "RLI" },
            });
        }

        // FareType is a flag set, so Published and Private can both be present and then both RP
        // and RU are sent.
        if ((_pricing.FareType & FareTypeEnum.Published) == FareTypeEnum.Published)
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "RP" }
            };
            overrideInfos.Add(overrideInformation);
        }

        if ((_pricing.FareType & FareTypeEnum.Private) == FareTypeEnum.Private)
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "RU" }
            };
            overrideInfos.Add(overrideInformation);
        }

        // Each exempt entry gives a two-character country code plus an optional two-character
        // nature. For example, "ABCD" gives isoCountry "AB" and taxNature "CD", while "AB" gives
        // "AB" with a null nature. Entries shorter than two characters throw in Substring.
        if (_pricing.TaxExempts?.Length > 0)
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "ET" },
                taxInformation = _pricing.TaxExempts.Select(x => new DutyTaxFeeDetailsType3
                {
                    taxQualifier = "7",
                    taxType = new DutyTaxFeeAccountDetailType2 { isoCountry = x.Substring(0, 2) },
                    taxNature = x.Length != 4 ? null : x[2..]
                }).ToArray()
            };
            overrideInfos.Add(overrideInformation);
        }

        if (_pricing.ProhibitNoBaggageFareTypes)
        {
            // A null or non-positive MinimalBaggage sends a bare SBF. A value such as 2 sends SBF
            // with attributeType "2".
            if (!_pricing.MinimalBaggage.HasValue || _pricing.MinimalBaggage <= 0)
                overrideInfos.Add(new Fare_PricePNRWithBookingClassPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "SBF" },
                });
            else
                overrideInfos.Add(new Fare_PricePNRWithBookingClassPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "SBF" },
                    optionDetail = new[]
                    {
                        new AttributeInformationTypeU8 { attributeType = _pricing.MinimalBaggage.ToString() }
                    }
                });
        }

        // The PRM modifier is built from the penalty type and its maximum. Refund with "N" gives
        // "NRF" and with "ANY" gives "RF". A non-refund type with "20%" gives "PE20P", and with
        // "100" gives "PE100A". ProhibitNonRefundableFareTypes is checked only when no
        // ProhibitFarePenalty is set.
        if (_pricing.ProhibitFarePenalty != null)
        {
            var mod = _pricing.ProhibitFarePenalty.PenaltyType == ProhibitFarePenaltyTypeEnum.Refund ? "RF" : "PE";
            if (_pricing.ProhibitFarePenalty.MaxPenalty == "N") mod = "N" + mod;
            else if (_pricing.ProhibitFarePenalty.MaxPenalty != "ANY")
            {
                mod += _pricing.ProhibitFarePenalty.MaxPenalty.EndsWith('%')
                    ? _pricing.ProhibitFarePenalty.MaxPenalty.Substring(0, _pricing.ProhibitFarePenalty.MaxPenalty.Length - 1) + "P"
                    : _pricing.ProhibitFarePenalty.MaxPenalty + "A";
            }

            overrideInfos.Add(new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "PRM" },
                optionDetail = new[]
                {
                    new AttributeInformationTypeU8 { attributeType = mod }
                }
            });
        }
        else if (_pricing.ProhibitNonRefundableFareTypes)
        {
            overrideInfos.Add(new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "PRM" },
                optionDetail = new[]
                {
                    new AttributeInformationTypeU8 { attributeType = "RF" }
                }
            });
        }

        // Each restriction below adds its own PRM group rather than merging into the one above, so
        // the request can carry several PRM groups.
        if (_pricing.ProhibitUnbundledFareTypes)
        {
            overrideInfos.Add(new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "PRM" },
                optionDetail = new[]
                {
                    new AttributeInformationTypeU8 { attributeType = "BD" }
                }
            });
        }

        if (_pricing.ProhibitRestrictedFares)
        {
            overrideInfos.Add(new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "PRM" },
                optionDetail = new[]
                {
                    new AttributeInformationTypeU8 { attributeType = "NR" }
                }
            });
        }

        // Corporate and account codes are merged into one RW group, corporate codes first, with
        // duplicates removed. Either array may be null.
        if (_pricing.CorporateCodes?.Length > 0 || _pricing.AccountCodes?.Length > 0)
        {
            var codes = (_pricing.CorporateCodes ?? Array.Empty<string>()).Concat(_pricing.AccountCodes ?? Array.Empty<string>()).Distinct().ToArray();
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "RW" },
                optionDetail = codes.Select(x => new AttributeInformationTypeU8 { attributeType = x })
                    .ToArray()
            };
            overrideInfos.Add(overrideInformation);
        }

        // Fetched once and reused for every segment tattoo lookup below.
        var realFlightSegments = _book.GetRealFlightSegments(context, false);

        // A pricing-level brand applies one PFF group to the whole itinerary. Only when it is
        // blank are per-segment brands used: one group per distinct brand, each referencing its
        // segments.
        if (!string.IsNullOrWhiteSpace(_pricing.BrandCode))
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "PFF" },
                optionDetail = new[]
                {
                    new AttributeInformationTypeU8 { attributeType = "FF", attributeDescription = _pricing.BrandCode }
                }
            };
            overrideInfos.Add(overrideInformation);
        }
        else if (_pricing.FlightSegmentDescriptors
                 .Any(x => !string.IsNullOrWhiteSpace(x.PricingBrandCode)))
        {
            var brands = _pricing.FlightSegmentDescriptors
                .Where(x => !string.IsNullOrWhiteSpace(x.PricingBrandCode))
                .Select(x => x.PricingBrandCode)
                .Distinct()
                .ToArray();
            foreach (var brand in brands)
            {
                if (string.IsNullOrWhiteSpace(brand))
                {
                    continue;
                }

                var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "PFF" },
                    optionDetail = new[]
                    {
                            new AttributeInformationTypeU8 { attributeType = "FF", attributeDescription = brand }
                    },
                    paxSegTstReference = _pricing.FlightSegmentDescriptors
                            .Where(x => x.PricingBrandCode == brand)
                            .Select(x =>
                            {
                                return new ReferencingDetailsType11
                                {
                                    type = "S",
                                    value = _rebookedSegments?.FirstOrDefault(x.Equals)?.TattooNew ?? x.GetTattoo(realFlightSegments)
                                };
                            })
                            .ToArray()
                };
                overrideInfos.Add(overrideInformation);
            }
        }

        // Round the world for the whole pricing sends a GRI/RW group with no references. Otherwise
        // only the segments flagged round the world are referenced, using the same tattoo
        // resolution as above.
        if (_pricing.RoundTheWorld)
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "GRI" },
                optionDetail = new[]
                {
                    new AttributeInformationTypeU8 { attributeType = "RW" }
                }
            };
            overrideInfos.Add(overrideInformation);
        }
        else if (_pricing.FlightSegmentDescriptors
            .Any(x => x.RoundTheWorld.GetValueOrDefault()))
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "GRI" },
                optionDetail = new[]
                {
                    new AttributeInformationTypeU8 { attributeType = "RW" }
                },
                paxSegTstReference = _pricing.FlightSegmentDescriptors
                    .Where(x => x.RoundTheWorld.GetValueOrDefault())
                    .Select(x =>
                    {
                        return new ReferencingDetailsType11
                        {
                            type = "S",
                            value = _rebookedSegments?.FirstOrDefault(x.Equals)?.TattooNew ?? x.GetTattoo(realFlightSegments)
                        };
                    })
                    .ToArray()
            };
            overrideInfos.Add(overrideInformation);
        }

        if (!string.IsNullOrWhiteSpace(_pricing.EnforcedCarrier))
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "VC" },
                carrierInformation = new TransportIdentifierType5
                {
                    companyIdentification = new CompanyIdentificationTypeI9
                    {
                        otherCompany = _pricing.EnforcedCarrier
                    }
                }
            };
            overrideInfos.Add(overrideInformation);
        }

        // Skipped when the office's native currency is requested, even if Currency is filled.
        if (!_useOfficeNativeCurrency && !string.IsNullOrWhiteSpace(_pricing.Currency))
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "FCO" },
                currency = new CurrenciesType4
                {
                    firstCurrencyDetails = new CurrencyDetailsTypeU4
                    {
                        currencyQualifier = "FCO",
                        currencyIsoCode = _pricing.Currency
                    }
                }
            };
            overrideInfos.Add(overrideInformation);
        }

        if (!string.IsNullOrWhiteSpace(_pricing.PointOfSale))
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "POS" },
                locationInformation = new PlaceLocationIdentificationType3
                {
                    locationType = "POS",
                    firstLocationDetails = new RelatedLocationOneIdentificationType2
                    {
                        code = _pricing.PointOfSale
                    }
                }
            };
            overrideInfos.Add(overrideInformation);
        }

        // Normalises the IT family of discount codes before they are sent. IT is requested either
        // by ItModifier or by an explicit "IT" code. allPaxes holds only the booked passengers
        // that this pricing covers.
        var discountCodes = _pricing.DiscountCodes;
        var itModifier = _pricing.ItModifier || discountCodes?.Any(c => c == "IT") == true;
        var allPaxes = _book.GetPassengers(context, false).Where(x => _pricing.HasPax(x)).ToArray();
        if (discountCodes?.Length > 0)
        {
            // When every covered passenger's original type starts with 'I', IT, INN and ITF are
            // dropped and IT is turned off. For example, ["IT","X"] becomes ["X"]. An empty
            // passenger set also passes All, and a null OriginalPaxType never matches 'I'.
            if (allPaxes.All(x => x.OriginalPaxType?[0] == 'I'))
            {
                discountCodes = discountCodes.Where(x => x != "IT" && x != "INN" && x != "ITF").ToArray();
                itModifier = false;
            }

            // INN or ITF is not sent directly but is replaced by the IT modifier. For example,
            // ["INN"] becomes [], with itModifier true, and then ["IT"] after the union below.
            if (discountCodes.Any(x => x == "INN" || x == "ITF"))
            {
                discountCodes = discountCodes.Where(x => x != "INN" && x != "ITF").ToArray();
                itModifier = true;
            }
        }

        // Union adds "IT" at most once, even if it is already in the list.
        if (itModifier) discountCodes = (discountCodes ?? Array.Empty<string>()).Union(new[] { "IT" }).ToArray();
        if (discountCodes?.Length > 0)
        {
            // With mixed passenger types, IT is split into per-type PAX groups: ADT gets IT, CHD
            // gets INN and INF gets ITF. Each group covers only passengers whose type is not
            // fixed. The remaining codes still go into one PAX group with no passenger references.
            var hasDiffPaxTypes = allPaxes.Select(x => x.PaxType).Distinct().Count() > 1;
            if (hasDiffPaxTypes && discountCodes.Any(x => x == "IT"))
            {
                discountCodes = discountCodes.Where(x => x != "IT").ToArray();
                FillPaxesDiscount(allPaxes, overrideInfos, "ADT", "IT");
                FillPaxesDiscount(allPaxes, overrideInfos, "CHD", "INN");
                FillPaxesDiscount(allPaxes, overrideInfos, "INF", "ITF");
            }

            // The list can be empty here after IT was removed, and then no general PAX group is
            // sent.
            if (discountCodes.Length != 0)
            {
                var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "PAX" },
                    penDisInformation = new DiscountAndPenaltyInformationType4
                    {
                        discountPenaltyQualifier = "701",
                        discountPenaltyDetails = discountCodes
                            .Select(x => new DiscountPenaltyMonetaryInformationType4 { rate = x })
                            .ToArray()
                    }
                };
                overrideInfos.Add(overrideInformation);
            }
        }

        // Per-passenger codes are sent only for codes not already sent globally. For example, a
        // passenger with ["IT","Y"] when "IT" is global gets ["Y"]. The group is skipped if
        // nothing remains or if an existing referenced PAX/701 group already covers any of that
        // entry's passengers, such as one from FillPaxesDiscount.
        var paxesWithDiscountCodes = _pricing.Paxes
            .Where(x => x.DiscountCodes?.Length > 0)
            .ToArray();
        if (paxesWithDiscountCodes.Length != 0)
        {
            foreach (var pricingPaxType in paxesWithDiscountCodes)
            {
                var codes = pricingPaxType.DiscountCodes.Except(discountCodes ?? Array.Empty<string>()).ToArray();
                if (codes.Length == 0 || overrideInfos.Any(exist =>
                        exist.pricingOptionKey?.pricingOptionKey == "PAX"
                        && exist.penDisInformation?.discountPenaltyQualifier == "701"
                        && exist.paxSegTstReference != null
                        && pricingPaxType.PaxIndexes.Any(pi =>
                        {
                            GetPaxTypeValue(pi, out var type, out var value);
                            return exist.paxSegTstReference.Any(r => r.type == type && r.value == value);
                        })))
                {
                    continue;
                }

                var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "PAX" },
                    penDisInformation = new DiscountAndPenaltyInformationType4
                    {
                        discountPenaltyQualifier = "701",
                        discountPenaltyDetails = codes
                            .Select(dc => new DiscountPenaltyMonetaryInformationType4 { rate = dc })
                            .ToArray()
                    },
                    paxSegTstReference = pricingPaxType.PaxIndexes.Select(x =>
                    {
                        GetPaxTypeValue(x, out var type, out var value);
                        return new ReferencingDetailsType11 { type = type, value = value };
                    })
                    .ToArray()
                };
                overrideInfos.Add(overrideInformation);
            }
        }

        // The card number is sent as a CC form of payment. Presumably this allows fares that
        // depend on the payment card.
        if (_pricing.Card != null)
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "FOP" },
                formOfPaymentInformation = new FormOfPaymentType4
                {
                    formOfPayment = new FormOfPaymentDetailsType4
                    {
                        type = "CC",
                        creditCardNumber = _pricing.Card.CardNumber
                    }
                }
            };
            overrideInfos.Add(overrideInformation);
        }

        // SEL narrows pricing to a subset. Segment references are sent only when not all segments
        // are priced, and passenger references are appended only when not all passengers are. For
        // example, all segments with two of three passengers gives only PA/PI references.
        if (!_pricing.IsForAllSegments(context, _book) || !_pricing.IsForAllPaxes(context, _book))
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "SEL" }
            };
            // The empty array is needed so that the Concat below has a non-null source when only
            // the passenger set is partial.
            if (!_pricing.IsForAllSegments(context, _book))
                overrideInformation.paxSegTstReference = _pricing.FlightSegmentDescriptors
                    .Select(x =>
                    {
                        return new ReferencingDetailsType11
                        {
                            type = "S",
                            value = _rebookedSegments?.FirstOrDefault(x.Equals)?.TattooNew ?? x.GetTattoo(realFlightSegments)
                        };
                    })
                    .ToArray();
            else overrideInformation.paxSegTstReference = Array.Empty<ReferencingDetailsType11>();
            if (!_pricing.IsForAllPaxes(context, _book))
            {
                overrideInformation.paxSegTstReference = overrideInformation.paxSegTstReference.Concat(_pricing.Paxes
                       .SelectMany(x => x.PaxIndexes)
                       .Select(x =>
                       {
                           GetPaxTypeValue(x, out var type, out var value);
                           return new ReferencingDetailsType11 { type = type, value = value };
                       })).ToArray();
            }

            overrideInfos.Add(overrideInformation);
        }

        // Selects pricing passenger types other than ADT, CHD and INF that apply to at least one
        // covered passenger whose original type differs. Such passengers then get a PAX/701 group
        // with the type itself as the rate. PaxTattoosComparer decides whether indexes match.
        var uncommonPaxTypes = _pricing.Paxes
            .Where(x => x.PaxType != "ADT" && x.PaxType != "CHD" && x.PaxType != "INF" &&
                        allPaxes.Any(p => x.PaxIndexes.Any(idx =>
                            PaxTattoosComparer.Default.Equals(idx, p.PaxIndex) && p.OriginalPaxType != x.PaxType)))
            .ToArray();
        if (uncommonPaxTypes.Length != 0)
        {
            foreach (var pricingPaxType in uncommonPaxTypes)
            {
                var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
                {
                    pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "PAX" },
                    penDisInformation = new DiscountAndPenaltyInformationType4
                    {
                        discountPenaltyQualifier = "701",
                        discountPenaltyDetails = new[]
                        {
                            new DiscountPenaltyMonetaryInformationType4 { rate = pricingPaxType.PaxType }
                        }
                    },
                    paxSegTstReference = pricingPaxType.PaxIndexes.Select(x =>
                    {
                        GetPaxTypeValue(x, out var type, out var value);
                        return new ReferencingDetailsType11 { type = type, value = value };
                    })
                    .ToArray()
                };
                overrideInfos.Add(overrideInformation);
            }
        }

        if (_buyDate.HasValue)
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "DAT" },
                dateInformation = new[]
                {
                    new StructuredDateTimeInformationType6
                    {
                        // Day, month and year are sent as plain integers without padding, so 5
                        // March 2024 gives "5", "3" and "2024".
                        businessSemantic = "DAT",
                        dateTime = new StructuredDateTimeType8
                        {
                            day = _buyDate.Value.Day.ToString(),
                            month = _buyDate.Value.Month.ToString(),
                            year = _buyDate.Value.Year.ToString()
                        }
                    }
                }
            };
            overrideInfos.Add(overrideInformation);
        }

        // When no option applies, an explicit NOP group is sent so the request never has an empty
        // option list.
        if (overrideInfos.Count == 0)
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "NOP" }
            };
            overrideInfos.Add(overrideInformation);
        }

        request.pricingOptionGroup = overrideInfos.ToArray();

        if (ASession is not AmadeusSession) throw new ApplicationException("_session is not AmadeusSession");
        // The endpoint is the backend base URL with the WSAP path appended by plain concatenation.
        var binding = new AmadeusWebServicesBinding { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
        ASession.PrepareHeaders(context, out var sessionHeader, out var tflTypeHeader, out var amaSecurityHostedUser);
        var logItem = GetLogItem(context);
        var result = await binding.Fare_PricePNRWithBookingClassAsync(ASession.SessionSoapClient, request,
            sessionHeader, tflTypeHeader,
            amaSecurityHostedUser, GetLogItem(context)).ConfigureAwait(false);
        // The duration is read from the log item once the awaited service call has returned.
        CallDuration = logItem.CallDuration;
        return result;
    }

    public long CallDuration { get; private set; }

    /// <summary>
    /// Adds one PAX/701 group carrying discountCode for the passengers of paxType whose type is not
    /// fixed. When no passenger qualifies, nothing is added, so a booking without children gets no
    /// INN group.
    /// </summary>
    private static void FillPaxesDiscount(GdsPassenger[] allPaxes,
        List<Fare_PricePNRWithBookingClassPricingOptionGroup> overrideInfos, string paxType, string discountCode)
    {
        var codePaxIndexes = allPaxes
            .Where(x => x.PaxType == paxType && !x.PaxTypeFixed)
            .Select(x => x.PaxIndex).ToArray();
        if (codePaxIndexes.Length != 0)
        {
            var overrideInformation = new Fare_PricePNRWithBookingClassPricingOptionGroup
            {
                pricingOptionKey = new PricingOptionKey2 { pricingOptionKey = "PAX" },
                penDisInformation = new DiscountAndPenaltyInformationType4
                {
                    discountPenaltyQualifier = "701",
                    discountPenaltyDetails = new[]
                    {
                        new DiscountPenaltyMonetaryInformationType4 { rate = discountCode }
                    }
                },
                paxSegTstReference = codePaxIndexes.Select(x =>
                {
                    GetPaxTypeValue(x, out var type, out var value);
                    return new ReferencingDetailsType11 { type = type, value = value };
                })
                    .ToArray()
            };
            overrideInfos.Add(overrideInformation);
        }
    }

    /// <summary>
    /// Converts a passenger tattoo into a reference. A tattoo ending in "INF" (ordinal,
    /// case-sensitive) becomes type PI with the suffix removed, so "3INF" gives PI "3". Any other
    /// tattoo becomes PA unchanged, so "3" gives PA "3". A null tattoo throws.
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
    /// Without free text, the result is just the error code, or null. With free text, the result is
    /// the code, a colon and the lines joined by CRLF. For example, code "E1" with lines "A" and
    /// "B" gives "E1:A\r\nB". A null code gives a text that starts with ":".
    /// </summary>
    protected override string GetErrorText(DataContext context, Fare_PricePNRWithBookingClassReply1 reply)
        => reply?.applicationError?.errorWarningDescription?.freeText == null
            ? reply?.applicationError?.errorOrWarningCodeDetails?.errorDetails?.errorCode
            : reply.applicationError.errorOrWarningCodeDetails?.errorDetails?.errorCode + ":" +
              string.Join("\r\n", reply.applicationError.errorWarningDescription?.freeText ?? Array.Empty<string>());

    /// <summary>
    /// Substrings matched ordinally and case-sensitively anywhere in the error text. A match means
    /// no fare could be found, not that the call failed.
    /// </summary>
    private static readonly string[] InfiniteCostErrors = new[] { "NO FARES/RBD/CARRIER/PASSENGER TYPE", "00911", "NO FARE FOR BOOKING CODE-TRY OTHER PRICING OPTIONS", "/SEE : " };

    /// <summary>
    /// The base analysis is kept unless the text contains an infinite-cost marker. In that case the
    /// error is recorded on the instance and the result is forced to Done with WARN level. Any
    /// result that is not Done additionally gets the WithInformation flag OR-ed into its existing
    /// flags.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, Fare_PricePNRWithBookingClassReply1 reply, DataContext context, string errorShortMessage = null,
        string errorDescription = null)
    {
        var result = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        if (!string.IsNullOrEmpty(errorText) && InfiniteCostErrors.Length > 0 &&
            InfiniteCostErrors.Any(err => errorText.IndexOf(err, StringComparison.Ordinal) >= 0))
        {
            IsInfiniteCosts = true;
            InfiniteCostsError = errorText;
            result.ErrorResult = AnalyzeErrorResultEnum.Done;
            result.ErrorLogLevel = LogLevelEnum.WARN;
        }

        if (result.ErrorResult != AnalyzeErrorResultEnum.Done) result.ErrorResult |= AnalyzeErrorResultEnum.WithInformation;
        return result;
    }

    /// <summary>
    /// Public entry point. Cancellation and the rest of the call flow are handled by the base
    /// CallAsync.
    /// </summary>
    public Task<Fare_PricePNRWithBookingClassReply1> PriceAsync(DataContext context,
        CancellationToken ct) =>
        CallAsync(context, ct);
}
