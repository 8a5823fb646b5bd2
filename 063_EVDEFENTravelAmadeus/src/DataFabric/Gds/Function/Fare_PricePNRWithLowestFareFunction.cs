/*
 * Prices the booking's PNR at the lowest fare by turning IGdsPricing settings into Amadeus pricing
 * option groups sent in one Fare_PricePNRWithLowestFare call. CallServiceAsync walks the settings
 * in a fixed order and appends one group per active setting: fare types, tax exemptions, baggage,
 * penalties, fare restrictions, corporate codes, carrier, currency, point of sale, discount codes
 * and finally a passenger/segment selection. The booking supplies the passengers and flight
 * segments that discount codes and selection references are resolved against. When no setting
 * produces a group, a single "NOP" group is sent instead, so the group list is never empty.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Fare_PricePNRWithLowestFareFunction : AmadeusFunctionBase<Fare_PricePNRWithLowestFareReply>
    {
        /// <summary>
        /// Booking whose passengers and flight segments are read while the request is built.
        /// </summary>
        private readonly GdsBooking _book;
        /// <summary>
        /// Pricing settings that decide which option groups are sent.
        /// </summary>
        private readonly IGdsPricing _pricing;

        public Fare_PricePNRWithLowestFareFunction(AmadeusSession session, GdsBooking book, IGdsPricing pricing)
            : base("Fare_PricePNRWithLowestFare", GdsFunctionTypeEnum.Read, session)
        {
            _book = book;
            _pricing = pricing;
        }

        protected override Task<Fare_PricePNRWithLowestFareReply> CallServiceAsync(DataContext context)
        {
            var parameters = new Fare_PricePNRWithLowestFare();

            var pricingOptionGroups = new List<Fare_PricePNRWithLowestFarePricingOptionGroup>();

            // FareType is tested as flags, so a value holding both PublicFare and PrivateFare adds
            // both the "RP" and "RU" groups, in that order.
            if ((_pricing.FareType & FareTypeEnum.PublicFare) == FareTypeEnum.PublicFare)
            {
                Fare_PricePNRWithLowestFarePricingOptionGroup item = new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "RP"
                    },
                };
                pricingOptionGroups.Add(item);
            }

            if ((_pricing.FareType & FareTypeEnum.PrivateFare) == FareTypeEnum.PrivateFare)
            {
                Fare_PricePNRWithLowestFarePricingOptionGroup item = new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "RU"
                    }
                };
                pricingOptionGroups.Add(item);
            }

            // this is tax stuff
            if (_pricing.TaxExempts?.Length > 0)
            {
                Fare_PricePNRWithLowestFarePricingOptionGroup item = new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "ET"
                    },
                    taxInformation = _pricing.TaxExempts.Select(x =>
                    {
                        // Each exemption needs at least two characters. The first two become the
                        // country code, and only a four-character entry also sends its last two as
                        // the tax nature: "FRQW" gives country "FR" with nature "QW", while "FR"
                        // or "FRQ" gives "FR" with no nature.
                        Fare_PricePNRWithLowestFarePricingOptionGroupTaxInformation ret = new()
                        {
                            taxQualifier = "7",
                            taxType = new()
                            {
                                isoCountry = x[..2]
                            },
                            taxNature = x.Length == 4 ? 
                                x[2..] :
                                null
                        };
                        return ret;
                    })
                    .ToArray()
                };
                pricingOptionGroups.Add(item);
            }

            // this is baggage stuff
            if (_pricing.ProhibitNoBaggageFareTypes)
            {
                // SBF - baggage included
                if (_pricing.MinimalBaggage == null ||
                    _pricing.MinimalBaggage.Value <= 0)
                {
                    // A null, zero or negative MinimalBaggage sends the key with no detail.
                    pricingOptionGroups.Add(new()
                    {
                        pricingOptionKey = new()
                        {
                            pricingOptionKey = "SBF"
                        }
                    });
                }
                else
                {
                    pricingOptionGroups.Add(new()
                    {
                        pricingOptionKey = new()
                        {
                            pricingOptionKey = "SBF"
                        },
                        optionDetail = new Fare_PricePNRWithLowestFarePricingOptionGroupCriteriaDetails[]
                        {
                            new()
                            {
                                // A positive value is sent as its text, so a MinimalBaggage of 2
                                // becomes attributeType "2".
                                attributeType = _pricing.MinimalBaggage.ToString()
                            }
                        }
                    });

                }
            }

            if (_pricing.ProhibitFarePenalty != null)
            {
                // The key starts as "RF" for RefundableOnly and as "PE" for any other penalty
                // type, then MaxPenalty adjusts it. "N" prefixes it ("NRF"), and "ANY" leaves it
                // unchanged. A value ending in '%' drops the sign and appends "P" ("10%" gives
                // "PE10P"). Any other value appends "A" ("50" gives "RF50A").
                string tmp = _pricing.ProhibitFarePenalty.PenaltyType ==
                    ProhibitFarePenaltyTypeEnum.RefundableOnly ?
                    "RF" :
                    "PE";
                if (_pricing.ProhibitFarePenalty.MaxPenalty == "N")
                    tmp = "N" + tmp;
                else
                if (_pricing.ProhibitFarePenalty.MaxPenalty != "ANY")
                {
                    tmp +=
                            _pricing.ProhibitFarePenalty.MaxPenalty.EndsWith('%') ?
                            _pricing.ProhibitFarePenalty.MaxPenalty[0..^1] + "P" :
                            _pricing.ProhibitFarePenalty.MaxPenalty + "A";
                }
                pricingOptionGroups.Add(new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = tmp
                    }
                });
            }
            else
            if (_pricing.ProhibitNonRefundableFareTypes)
            {
                // Reached only when ProhibitFarePenalty is null, so an explicit penalty setting
                // takes precedence over the plain non-refundable prohibition and at most one
                // penalty group is sent.
                pricingOptionGroups.Add(new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "RF"
                    }
                });
            }

            // Unbundled and restricted prohibitions each add their own "PRM" group, so with both
            // set the request carries two "PRM" groups, one with "BD" and one with "NR".
            if (_pricing.ProhibitUnbundledFareTypes)
            {
                // PRM - PRicing Modifiers
                pricingOptionGroups.Add(new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "PRM"
                    },
                    optionDetail = new Fare_PricePNRWithLowestFarePricingOptionGroupCriteriaDetails[]
                    {
                        new()
                        {
                            attributeType = "BD"
                        }
                    }
                });
            }

            if (_pricing.ProhibitRestrictedFares)
            {
                pricingOptionGroups.Add(new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "PRM"
                    },
                    optionDetail = new Fare_PricePNRWithLowestFarePricingOptionGroupCriteriaDetails[]
                    {
                        new()
                        {
                            attributeType = "NR"
                        }
                    }
                });
            }

            // this is discount company code (naive version without identification of "ITX" or about identyfication of PAX type)
            if (_pricing.CorporateCodes?.Length > 0 ||
                _pricing.AccountCodes?.Length > 0)
            {
                // Corporate and account codes are merged, with duplicates removed in first-seen
                // order. Corporate ["A1"] and account ["A1", "B2"] yield a single "RW" group with
                // details "A1" and "B2".
                var x = (_pricing.CorporateCodes ?? Array.Empty<string>())
                    .Concat(_pricing.AccountCodes ?? Array.Empty<string>())
                    .Distinct()
                    .ToArray();
                pricingOptionGroups.Add(new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "RW"
                    },
                    optionDetail = x
                        .Select(y => new Fare_PricePNRWithLowestFarePricingOptionGroupCriteriaDetails()
                        {
                            attributeType = y
                        })
                        .ToArray()
                }) ;
            }

            // Carrier, currency and point of sale are each sent only when non-blank; a
            // whitespace-only value counts as absent.
            if (!string.IsNullOrWhiteSpace(_pricing.EnforcedCarrier))
            {
                Fare_PricePNRWithLowestFarePricingOptionGroup item = new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "VC"
                    },
                    carrierInformation = new()
                    {
                        companyIdentification = new()
                        {
                            otherCompany = _pricing.EnforcedCarrier
                        }
                    }
                };
                pricingOptionGroups.Add(item);
            }

            if (!string.IsNullOrWhiteSpace(_pricing.Currency))
            {
                Fare_PricePNRWithLowestFarePricingOptionGroup item = new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "FCO"
                    },
                    currency = new()
                    {
                        firstCurrencyDetails = new()
                        {
                            currencyQualifier = "FCO",
                            currencyIsoCode = _pricing.Currency
                        }
                    }
                };
                pricingOptionGroups.Add(item);
            }

            if (!string.IsNullOrWhiteSpace(_pricing.PointOfSale))
            {
                Fare_PricePNRWithLowestFarePricingOptionGroup item = new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "POS"
                    },
                    locationInformation = new()
                    {
                        locationType = "POS",
                        firstLocationDetails = new()
                        {
                            code = _pricing.PointOfSale
                        }
                    }
                };
                pricingOptionGroups.Add(item);
            }

            var discountCodes = _pricing.DiscountCodes;
            var itModifier = _pricing.ItModifier;

            var pxs = _book.GetPassengers(context);

            // When every passenger's original type starts with 'I', the "IT" code is removed and
            // the IT modifier cleared, so such bookings are priced without "IT". All() is true on
            // an empty passenger list, so a booking without passengers also takes this branch. A
            // passenger with a null type fails the test.
            if ((itModifier || (discountCodes?.Length ?? 0) > 0) && 
                pxs.All(x => x.OriginalPaxType?[0] == 'I'))
            {
                discountCodes = (discountCodes ?? Array.Empty<string>())
                    .Where(x => x != "IT").ToArray();
                itModifier = false;
            }

            // Union appends "IT" only when absent and also drops duplicates already in the list,
            // so ["XX"] becomes ["XX", "IT"] and ["IT", "XX"] stays unchanged.
            if (itModifier)
                discountCodes = (discountCodes ?? Array.Empty<string>())
                    .Union(new[] { "IT" })
                    .ToArray();

            // Each remaining discount code becomes one discount detail under a single "PAX" group
            // with qualifier "701".
            if (discountCodes?.Length > 0)
            {
                Fare_PricePNRWithLowestFarePricingOptionGroup item = new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "PAX"
                    },
                    penDisInformation = new()
                    {
                        discountPenaltyQualifier = "701",
                        discountPenaltyDetails =
                            discountCodes.Select(x => new Fare_PricePNRWithLowestFarePricingOptionGroupPenDisInformationDiscountPenaltyDetails()
                            {
                                rate = x
                            })
                            .ToArray()
                    }
                };
                pricingOptionGroups.Add(item);
            }

            var flightSegments = _book.GetRealFlightSegments(context);

            // there are limitations for this
            var pgra = new List<Fare_PricePNRWithLowestFarePricingOptionGroupReferenceDetails>();
            // Segment references are added only when the pricing does not cover every segment.
            // Each descriptor is resolved to a tattoo from the flight segments fetched above and
            // sent with type "S".
            if (!_pricing.IsForAllSegments(context, _book))
            {
                pgra.AddRange(_pricing.FlightSegmentDescriptors.
                    Select(x => new Fare_PricePNRWithLowestFarePricingOptionGroupReferenceDetails()
                    {
                        type = "S",
                        value = x.GetTattoo(flightSegments)
                    })
                );
            }

            if (!_pricing.IsForAllPaxes(context, _book))
            {
                pgra.AddRange(_pricing.Paxes
                    .SelectMany(z =>
                        z.PaxIndexes
                        .Select(x =>
                        {
                            // An index ending in "INF" (ordinal, case-sensitive) is sent as type
                            // "PI" with that suffix removed, and any other index as "PA"
                            // unchanged: "2INF" gives PI "2", while "2" gives PA "2".
                            var i = x.EndsWith("INF", StringComparison.Ordinal);
                            return new Fare_PricePNRWithLowestFarePricingOptionGroupReferenceDetails()
                            {
                                type = i ? "PI" : "PA",
                                value = i ? x[..^3] : x
                            };
                        })
                ));
            }

            // Segment and passenger references share one "SEL" group. When the pricing covers all
            // segments and all passengers, no selection is sent.
            if (pgra.Count > 0)
            {
                Fare_PricePNRWithLowestFarePricingOptionGroup item = new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "SEL",
                    },
                    paxSegTstReference = pgra.ToArray()
                };
                pricingOptionGroups.Add(item);
            }

            // No active setting produced a group, so "NOP" becomes the only group.
            if (pricingOptionGroups.Count == 0)
            {
                Fare_PricePNRWithLowestFarePricingOptionGroup item = new()
                {
                    pricingOptionKey = new()
                    {
                        pricingOptionKey = "NOP"
                    }
                };
                pricingOptionGroups.Add(item);
            }

            parameters.pricingOptionGroup = pricingOptionGroups.ToArray();

            // The request is fully built before this type check, so a session that is not an
            // AmadeusSession fails here without sending anything.
            if (ASession is not AmadeusSession session) throw new ApplicationException("_session is not AmadeusSession");

            // The endpoint is BaseUrl and WSAP of the static AmadeusSession.Backend joined
            // directly, with no separator added.
            AmadeusWebServicesBinding _port = new()
            {
                Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}"
            };
            session.PrepareHeaders(context, out var h_Session, out var h_TransactionFlowLink, out var h_AMA_SecurityHostedUser);

            return _port.Fare_PricePNRWithLowestFareAsync(session.SessionSoapClient, parameters, h_Session, h_TransactionFlowLink, h_AMA_SecurityHostedUser, GetLogItem(context));
        }        

        protected override string? GetErrorText(DataContext context, Fare_PricePNRWithLowestFareReply reply)
        {
            // With no free text on the application error, the result is just its error code, which
            // is null when absent. Otherwise it is the code, a colon and the free-text lines
            // joined with CRLF, so code "X" with lines ["a", "b"] gives "X:a\r\nb".
            return reply?.applicationError?.errorWarningDescription?.freeText == null ?
                reply?.applicationError?.errorOrWarningCodeDetails?.errorDetails?.errorCode :
                $"{reply?.applicationError.errorOrWarningCodeDetails?.errorDetails?.errorCode}:" +
                    $"{String.Join("\r\n", reply!.applicationError.errorWarningDescription?.freeText ?? Array.Empty<string>())}";
        }

        /// <summary>
        /// Returns the reply from the base call unchanged; callers read fares or errors from it
        /// themselves.
        /// </summary>
        public async Task<Fare_PricePNRWithLowestFareReply> FindLowestAsync(DataContext context, CancellationToken ct)
        {
            return await base.CallAsync(context, ct)
                .ConfigureAwait(false);
        }
    }
}
