/*
 * Builds NDC OrderReshopRQ messages for an existing Telvonia order and sends them through the FLX
 * order reshop binding. Each public builder follows the same steps: it turns PQ tattoos into order
 * item IDs to delete, fills the shared _request field with the sender party, the auto-exchange
 * flag and an Add and/or Delete part, and then awaits base.CallAsync, which reaches
 * CallServiceAsync to post _request. The builders differ in how the new flights are asked for: by
 * origin and destination, as specific flights copied and renumbered from an air shopping result,
 * as specific flights taken from the carrier's own data lists, or as specific flights built from
 * flight descriptors. Because _request and FunctionName live on the instance, one instance should
 * serve one call at a time.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using DataFabric;
    using DataFabric.Settings;
    using Travel.Entity.Helper;
    using EnumHelper;
    using Helpers;
    using Travel.Sabre;
    using DataFabric.Extension;
    using Providers.GDS.Telvonia.Ndc;
    using VCard;
    using DataFile = System.IO.File;
    using Travel.DataFabric.Ndc;
    using SoapWebServices.Telvonia.Ndc;
    using Travel.Data.Helper;
    using Processor.FlightSearch;
    using GeneralAirport = Travel.DataFabric.GeneralAirport;

    /// <summary>
    /// Builds NDC OrderReshopRQ messages for an existing order and sends them through the Telvonia
    /// reshop service. Each public method fills _request and then calls base.CallAsync, which
    /// reaches CallServiceAsync. The builders differ in how the new flights are described: by
    /// origin and destination, or as specific flights with their own flight and segment lists.
    /// </summary>
    public class NdcExpOrderReshopFunction : NdcFunctionBase<OrderReshopRS>
    {
        /// <summary>
        /// Holds the request of the current call. Each public builder replaces it before calling
        /// base.CallAsync, and CallServiceAsync reads it, so two overlapping calls on one instance
        /// would send whichever request was written last.
        /// </summary>
        protected FlxTransaction7 _request;
        public long CallDuration { get; private set; } = 5000;


        /// <summary>
        /// Registers the function under the OrderReshopRQ message and the FlxOrderReshopService
        /// service as a read-type GDS function, so the base class logs and dispatches it that way.
        /// </summary>
        public NdcExpOrderReshopFunction(TelvoniaSession session)
            : base("OrderReshopRQ", "OrderReshopRQ", "FlxOrderReshopService", GdsFunctionTypeEnum.Read, session)
        {
        }

        /// <summary>
        /// Sends the prepared _request and hands back only the OrderReshopRS part of the
        /// transaction reply; the public builders receive that reply through base.CallAsync.
        /// </summary>
        protected override async Task<OrderReshopRS> CallServiceAsync(DataContext context)
        {
            // The check runs before anything is sent, so a session of another type fails with
            // ApplicationException and no request is posted.
            if (session is not TelvoniaSession) throw new ApplicationException("session is not TelvoniaSession");
            // The endpoint comes from the connection credentials, so the carrier connection chosen
            // for the session decides which Telvonia URL receives the message.
            var binding = new FlxOrderReshopBinding { Url = _credentials.BaseUrl };
            // The SOAP call is given CancellationToken.None, not the token passed to the public
            // builder; the session's SOAP client, message header, log item and credentials travel
            // with the request.
            var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
                _request, GetMessageHeader(), GetLogItem(context), _credentials, CancellationToken.None);
            // The reply can hold other parts, but only OrderReshopRS is read; if the reply has
            // none, null goes back to the caller.
            return ftxTransResult.OrderReshopRS;
        }


        /// <summary>
        /// Reshops an order by deleting the order items named by the PQ tattoos and adding a flight
        /// query given by origin and destination. The auto-exchange flag is sent as given, and the
        /// reply is returned unchecked.
        /// </summary>
        public async Task<OrderReshopRS> NdcOrderReshopAsync(DataContext context, string orderID,
            IEnumerable<string> deleteOrderItemsPqTattoos, bool autoExch, CancellationToken ct)
        {
            // PQ tattoos have the form OrderItemID|PaxType; only the order item ID part goes into
            // the Delete list.
            var orderItemIDList = new List<string>();
            foreach (var tattoo in deleteOrderItemsPqTattoos)
            {
                // For example, "OI-7|ADT" splits into two parts, and "OI-7" is kept; a bare "OI-7"
                // also passes with one part.
                var tattooSplitted = tattoo.SplitToArray('|');
                // A tattoo with three or more parts, such as "A|B|C", stops the whole call with
                // ApplicationException before any request is built.
                if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2) throw new ApplicationException($"PQ tattoo '{tattoo}' does not match the pattern 'OrderItemID|PaxType'");
                orderItemIDList.Add(tattooSplitted[0]);
            }
            // Several tattoos can name the same order item for different passenger types:
            // "OI-7|ADT" and "OI-7|CHD" both yield "OI-7". Distinct keeps one copy, so the item is
            // asked for deletion once.
            string[] deleteOrderItemIDs = orderItemIDList.Distinct().ToArray();
            // The sender party carries the session's current PCC and the IATA code from the
            // credentials. Version and ReferenceVersion both take the session's NDC version.
            _request = new FlxTransaction7
            {
                OrderReshopRQ = new OrderReshopRQ
                {
                    Version = session.NdcVersion,
                    TransactionIdentifier = GetTransactionId(),
                    Document = new Document13
                    {
                        ReferenceVersion = session.NdcVersion
                    },
                    Party = new Party13
                    {
                        Sender = new MsgPartiesTypeSender13
                        {
                            Item = new TravelAgencySender12
                            {
                                PseudoCity = new AgencyCoreRepTypePseudoCity12 { Value = session.CurrentPCC },
                                AgencyID = new AgencyID13 { Value = _credentials.IATA },
                            }
                        }
                    },

                    ReshopParameters = new ReshopParameters
                    {
                        Notices = new ItinReshopParamsTypeNotices
                        {
                            PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters
                            {
                                AutoExchRequestInd = autoExch,
                                AutoExchRequestIndSpecified = true
                            }
                        }
                    },
                    Query = new OrderReshopRQQuery
                    {
                        OrderID = orderID,
                        Item = new OrderReshopRQQueryReshop
                        {
                            Item = new OrderReshopRQQueryReshopOrderServicing
                            {
                                Add = new OrderReshopRQQueryReshopOrderServicingAdd
                                {
                                    FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery
                                    {
                                        Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinations
                                        {
                                            OriginDestination = new[]
                                            {
                                                new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinationsOriginDestination
                                                {
                                                    Departure = new Departure14
                                                    {
                                                        AirportCode = new FlightDepartureTypeAirportCode13 { Value = "MIA"},
                                                        Date = new DateTime(2024,4,2)
                                                    },
                                                    Arrival = new Arrival14
                                                    {
                                                        AirportCode = new FlightArrivalTypeAirportCode13 { Value = "EWR" },
                                                    }
                                                }
                                            }
                                        }
                                    }
                                },
                                Delete = deleteOrderItemIDs?.Any() == true
                                        ? deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id }).ToArray()
                                        : null
                            }
                        }
                    }
                }
            };
            // The answer is whatever base.CallAsync returns; this method neither inspects nor
            // changes it.
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }
        /// <summary>
        /// Builds a reshop with only a Delete part and no Add part. Unlike the other builders,
        /// pqTattoos are used as OrderItemIDs exactly as given, without splitting on '|' and
        /// without removing duplicates, so callers must pass bare order item IDs.
        /// </summary>
        public async Task<OrderReshopRS> NdcOrderReshopForCancelationAsync(DataContext context, string orderID,
            string[] pqTattoos, bool autoExch, CancellationToken ct)
        {
            // FunctionName is extended with the PCC and order ID. Because it uses +=, each further
            // call on the same instance adds another suffix to the name.
            FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID})";

            // If pqTattoos is empty, an empty Delete array is sent rather than null; if it is
            // null, the Select inside the initializer throws before the request is assigned.
            _request = new FlxTransaction7
            {
                OrderReshopRQ = new OrderReshopRQ
                {
                    Version = session.NdcVersion,
                    TransactionIdentifier = GetTransactionId(),
                    Document = new Document13
                    {
                        ReferenceVersion = session.NdcVersion
                    },
                    Party = new Party13
                    {
                        Sender = new MsgPartiesTypeSender13
                        {
                            Item = new TravelAgencySender12
                            {
                                PseudoCity = new AgencyCoreRepTypePseudoCity12 { Value = session.CurrentPCC },
                                AgencyID = new AgencyID13 { Value = _credentials.IATA }
                            }
                        }
                    },
                    ReshopParameters = new ReshopParameters
                    {
                        Notices = new ItinReshopParamsTypeNotices
                        {
                            PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters
                            {
                                AutoExchRequestInd = autoExch,
                                AutoExchRequestIndSpecified = true
                            }
                        }
                    },
                    Query = new OrderReshopRQQuery
                    {
                        OrderID = orderID,
                        Item = new OrderReshopRQQueryReshop
                        {
                            Item = new OrderReshopRQQueryReshopOrderServicing
                            {
                                Delete = pqTattoos.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id }).ToArray()
                            }
                        }
                    }
                }
            };

            // The reply is returned as received, so the caller decides whether the cancellation
            // quote is acceptable.
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        /// <summary>
        /// Like the first overload, but the added origin-destination query takes its departure
        /// airport, date and arrival airport from the parameters. When passengers are given, they
        /// are also sent in the data lists.
        /// </summary>
        public async Task<OrderReshopRS> NdcOrderReshopAsync(DataContext context, string orderID,
            IEnumerable<string> deleteOrderItemsPqTattoos, string flightFromCode, string flightToCode, DateTime flightDate,
            GdsPassenger[] gdsPaxes, bool autoExch, CancellationToken ct)
        {
            // Order item IDs are taken from the tattoos the same way as in the other builders:
            // split on '|', keep the first part, and reject more than two parts.
            var orderItemIDList = new List<string>();
            foreach (var tattoo in deleteOrderItemsPqTattoos)
            {
                var tattooSplitted = tattoo.SplitToArray('|');
                if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2) throw new ApplicationException($"PQ tattoo '{tattoo}' does not match the pattern 'OrderItemID|PaxType'");
                orderItemIDList.Add(tattooSplitted[0]);
            }
            // Duplicates from several passenger types on one order item collapse to one Delete
            // entry here.
            string[] deleteOrderItemIDs = orderItemIDList.Distinct().ToArray();
            // The Delete part is null when no tattoo was given, so a call with an empty tattoo
            // list only adds the new flight.
            _request = new FlxTransaction7
            {
                OrderReshopRQ = new OrderReshopRQ
                {
                    Version = session.NdcVersion,
                    TransactionIdentifier = GetTransactionId(),
                    Document = new Document13
                    {
                        ReferenceVersion = session.NdcVersion
                    },
                    Party = new Party13
                    {
                        Sender = new MsgPartiesTypeSender13
                        {
                            Item = new TravelAgencySender12
                            {
                                PseudoCity = new AgencyCoreRepTypePseudoCity12 { Value = session.CurrentPCC },
                                AgencyID = new AgencyID13 { Value = _credentials.IATA },
                            }
                        }
                    },

                    ReshopParameters = new ReshopParameters
                    {
                        Notices = new ItinReshopParamsTypeNotices
                        {
                            PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters
                            {
                                AutoExchRequestInd = autoExch,
                                AutoExchRequestIndSpecified = true
                            }
                        }
                    },
                    Query = new OrderReshopRQQuery
                    {
                        OrderID = orderID,
                        Item = new OrderReshopRQQueryReshop
                        {
                            Item = new OrderReshopRQQueryReshopOrderServicing
                            {
                                Add = new OrderReshopRQQueryReshopOrderServicingAdd
                                {
                                    FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery
                                    {
                                        Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinations
                                        {
                                            OriginDestination = new[]
                                            {
                                                new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinationsOriginDestination
                                                {
                                                    // Only the date is set on the departure, and the
                                                    // arrival has only an airport, so the carrier
                                                    // chooses flights on that day between the two
                                                    // airports.
                                                    Departure = new Departure14
                                                    {
                                                        AirportCode = new FlightDepartureTypeAirportCode13 { Value = flightFromCode},
                                                        Date = flightDate
                                                    },
                                                    Arrival = new Arrival14
                                                    {
                                                        AirportCode = new FlightArrivalTypeAirportCode13 { Value = flightToCode },
                                                    }
                                                }
                                            }
                                        }
                                    }
                                },
                                Delete = deleteOrderItemIDs?.Any() == true
                                    ? deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id }).ToArray()
                                    : null
                            }
                        }
                    }
                }
            };

            // Passengers are optional here. Without them no DataLists element is sent, and the
            // carrier works from the passengers already in the order.
            if (gdsPaxes != null)
            {
                // Each passenger's PaxIndex becomes the NDC PassengerID, and its original type
                // code becomes the PTC. DateOfBirth.Value is read for every passenger, so each one
                // must carry a birth date.
                _request.OrderReshopRQ.DataLists = new OrderReshopRQDataLists
                {
                    PassengerList = gdsPaxes
                    .Select(p => new PassengerType10
                    {
                        PassengerID = p.PaxIndex,
                        PTC = p.OriginalPaxType,
                        Individual = new IndividualType10
                        {
                            GivenName = new[] { p.FirstName },
                            Surname = p.LastName,
                            Birthdate = p.DateOfBirth.Value,
                            BirthdateSpecified = true,
                            Gender = Enum.Parse<GenderCodeType10>(p.PersonInfo.Sex.ToString()),
                            GenderSpecified = true,
                        },
                        InfantRef = gdsPaxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex
                    }).ToArray()
                };

            }

            // The reply goes back to the caller without inspection.
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        /// <summary>
        /// Reshops an order for flights picked from an air shopping result. Origin-destinations,
        /// flights and segments are copied from ndcDataLists, kept only where the chosen offers use
        /// them, and renumbered to OD1…, F1… and S1…. Shopping preferences are added only for
        /// options that are not left at their defaults.
        /// </summary>
        public async Task<OrderReshopRS> NdcOrderReshopFlightSpecificAsync(
            DataContext context, string orderID,
            IEnumerable<string> deleteOrderItemsPqTattoos, FlightDescriptor[] flights,
            AirShoppingBestPricingOption bestPricing, AirShoppingCabinClassOption cabinClass, AirShoppingBaggageOption baggageOption,
            AirShoppingPriceType priceType, string[] carrierCodes,
            INdcAirShoppingResult.IOffer[] offers, GdsPassenger[] gdsPaxes, INdcDataLists ndcDataLists,
            CancellationToken ct,
            bool autoExch = false)
        {
            // The name suffix marks this as the flight-specific variant, so its calls can be told
            // apart from the TRUE variant.
            FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID}, Sub=FLIGHT)";

            // The tattoo list is turned into order item IDs in the same way as the other builders;
            // a null list throws at the foreach.
            var orderItemIDList = new List<string>();
            foreach (var tattoo in deleteOrderItemsPqTattoos)
            {
                var tattooSplitted = tattoo.SplitToArray('|');
                if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2) throw new ApplicationException($"PQ tattoo '{tattoo}' does not match the pattern 'OrderItemID|PaxType'");
                orderItemIDList.Add(tattooSplitted[0]);
            }
            // Duplicate item IDs from different passenger types are dropped before the Delete part
            // is built.
            string[] deleteOrderItemIDs = orderItemIDList.Distinct().ToArray();

            // Collects the origin-destination objects built below so that the later flight key
            // renumbering can rewrite their FlightReferences in place.
            var originDestinationList = new List<OriginDestination13>();

            // The ToArray inside the initializer runs the Select right away, so
            // originDestinationList is already full when the renumbering loop uses it.
            var servicingAddItem = new OrderReshopRQQueryReshopOrderServicingAdd
            {
                FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery
                {
                    Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryFlightSpecific
                    {
                        Items = ndcDataLists.OriginDestinations.Select((od, i) =>
                        {
                            // Keys are numbered from OD1 in the order of
                            // ndcDataLists.OriginDestinations. FlightReferences keeps only those
                            // flight keys of the origin-destination that some offer uses. For
                            // example, "FL1 FL2 FL3" against offer refs {FL2} gives "FL2"; with no
                            // overlap the value is an empty string.
                            var odn = new OriginDestination13
                            {
                                OriginDestinationKey = $"OD{i + 1}",
                                DepartureCode = new DepartureCode13 { Value = od.DepartureCode },
                                ArrivalCode = new ArrivalCode13 { Value = od.ArrivalCode },
                                FlightReferences = new FlightReferences13 { Value = string.Join(" ", od.FlightReferences.SplitToArray().Intersect(offers.SelectMany(co => co.ShoppingFlightRefs))) }
                            };
                            originDestinationList.Add(odn);
                            return odn;
                        }).ToArray()
                    }
                }
            };

            // The Add part is the servicingAddItem built above; preferences and qualifiers are
            // attached to it after the request exists, and the request already holds a reference
            // to it.
            _request = new FlxTransaction7
            {
                OrderReshopRQ = new OrderReshopRQ
                {
                    Version = session.NdcVersion,
                    TransactionIdentifier = GetTransactionId(),
                    Document = new Document13
                    {
                        ReferenceVersion = session.NdcVersion
                    },
                    Party = new Party13
                    {
                        Sender = new MsgPartiesTypeSender13
                        {
                            Item = new TravelAgencySender12
                            {
                                PseudoCity = new AgencyCoreRepTypePseudoCity12 { Value = session.CurrentPCC },
                                AgencyID = new AgencyID13 { Value = _credentials.IATA },
                            }
                        }
                    },

                    ReshopParameters = new ReshopParameters
                    {
                        Notices = new ItinReshopParamsTypeNotices
                        {
                            PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters
                            {
                                AutoExchRequestInd = autoExch,
                                AutoExchRequestIndSpecified = true
                            }
                        }
                    },
                    Query = new OrderReshopRQQuery
                    {
                        OrderID = orderID,
                        Item = new OrderReshopRQQueryReshop
                        {
                            Item = new OrderReshopRQQueryReshopOrderServicing
                            {
                                Add = servicingAddItem,
                                Delete = deleteOrderItemIDs?.Any() == true
                                    ? deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id }).ToArray()
                                    : null
                            }
                        }
                    }
                }
            };

            // Sent only when a best pricing option is chosen. The option is mapped by enum member
            // name, so both enums must share that name or Enum.Parse throws.
            if (bestPricing != AirShoppingBestPricingOption.Any)
            {
                // The Preference element is created on first use and shared by the pricing, cabin,
                // fare and airline preferences below, so no empty Preference is sent when none
                // applies.
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                servicingAddItem.Preference.PricingMethodPreference = new PricingMethodPreference13
                {
                    BestPricingOption = Enum.Parse<BestPricingPreferencesTypeBestPricingOption13>(bestPricing.ToString())
                };
            }
            // The cabin option is a flag set; a zero value means no cabin preference. Each flag
            // that is set adds its own member name as a cabin code. For example, Economy|First
            // gives codes "Economy" and "First", in the fixed order Economy, Business, Premium,
            // First.
            if ((int)cabinClass != 0)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                var cabinList = new List<string>();
                if ((cabinClass & AirShoppingCabinClassOption.Economy) != 0) cabinList.Add(AirShoppingCabinClassOption.Economy.ToString());
                if ((cabinClass & AirShoppingCabinClassOption.Business) != 0) cabinList.Add(AirShoppingCabinClassOption.Business.ToString());
                if ((cabinClass & AirShoppingCabinClassOption.Premium) != 0) cabinList.Add(AirShoppingCabinClassOption.Premium.ToString());
                if ((cabinClass & AirShoppingCabinClassOption.First) != 0) cabinList.Add(AirShoppingCabinClassOption.First.ToString());

                servicingAddItem.Preference.CabinPreferences = new CabinPreferences13
                {
                    CabinType = cabinList.Select(c => new CabinType13 { Code = c }).ToArray()
                };
            }
            // A non-zero baggage option is sent as its numeric value in text form in the first
            // qualifier. That qualifier is created as a one-element array when none exists yet.
            if ((int)baggageOption != 0)
            {
                servicingAddItem.Qualifier ??= [new OrderReshopRQQueryReshopOrderServicingAddQualifier()];
                servicingAddItem.Qualifier[0].BaggagePricingQualifier = new BaggagePricingQualifier17 { BaggageOption = new string[] { ((int)baggageOption).ToString() } };
            }

            // Any asks for both the public and the private price type codes from TelvoniaSettings,
            // PublicOnly and PrivateOnly ask for one each, and any other value adds none, so no
            // FarePreferences are sent.
            var fareTypeList = new List<string>();
            if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.PublicOnly)
                fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPublicPriceTypeCode);
            if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.PrivateOnly)
                fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPrivatePriceTypeCode);
            if (fareTypeList.Count > 0)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                servicingAddItem.Preference.FarePreferences = new FarePreferences13 { Types = fareTypeList.Select(t => new FarePreferencesTypeType13 { Value = t }).ToArray() };
            }
            // Airline preferences are sent only when at least one carrier code is given, one
            // Airline entry per code in the given order.
            if (carrierCodes?.Any() == true)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                servicingAddItem.Preference.AirlinePreferences = new AirlinePreferences13
                {
                    Airline = carrierCodes.Select(c => new AirlinePreferencesTypeAirline13
                    {
                        AirlineID = new AirlineID13 { Value = c }
                    }).ToArray()
                };
            }

            // Unlike the origin-destination overload, this passenger list sends the name title and
            // no gender. Birth dates are still read with .Value for every passenger.
            if (gdsPaxes != null)
            {
                _request.OrderReshopRQ.DataLists = new OrderReshopRQDataLists
                {
                    PassengerList = gdsPaxes
                    .Select(p => new PassengerType10
                    {
                        PassengerID = p.PaxIndex,
                        PTC = p.OriginalPaxType,
                        Individual = new IndividualType10
                        {
                            NameTitle = p.NamePrefix,
                            GivenName = new[] { p.FirstName },
                            Surname = p.LastName,
                            Birthdate = p.DateOfBirth.Value,
                            BirthdateSpecified = true,
                        },
                        InfantRef = gdsPaxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex
                    }).ToArray(),

                };
            }
            // DataLists may not exist yet when no passengers were given; it is created here so the
            // flight and segment lists can be attached.
            _request.OrderReshopRQ.DataLists ??= new OrderReshopRQDataLists();
            // Each offer must reference exactly one flight key, and that key must match exactly
            // one flight in ndcDataLists; otherwise Single throws InvalidOperationException. The
            // flight list follows the order of the offers.
            _request.OrderReshopRQ.DataLists.FlightList = offers.Select(cf =>
            {
                var flight = ndcDataLists.Flights.Single(f => f.FlightKey == cf.ShoppingFlightRefs.Single());
                var odn = new OrderReshopRQDataListsFlight { FlightKey = flight.FlightKey, SegmentReferences = new SegmentReferences13 { Value = flight.SegmentReferences } };
                return odn;
            }).ToArray();

            // Renames the flights to F1, F2, … in list order, and rewrites every
            // origin-destination reference to the old key so the request stays consistent.
            for (int i = 0; i < _request.OrderReshopRQ.DataLists.FlightList.Length; i++)
            {
                string oldKey = _request.OrderReshopRQ.DataLists.FlightList[i].FlightKey;
                string newKey = $"F{i + 1}";
                _request.OrderReshopRQ.DataLists.FlightList[i].FlightKey = newKey;



                originDestinationList.ForEach(od =>
                {
                    // Contains is only a quick substring test; the replacement below swaps whole
                    // space-separated tokens. For example, with oldKey "FL1" and refs "FL1 FL12",
                    // the result is "F1 FL12".
                    if (od.FlightReferences.Value.Contains(oldKey))
                    {
                        od.FlightReferences.Value = string.Join(" ", od.FlightReferences.Value.Split().Select(r => r == oldKey ? newKey : r));
                    }
                });
            }


            // Gathers the segment keys of all chosen flights, which sit space-separated in each
            // flight's SegmentReferences.
            var combiOffersSegmentRefs = _request.OrderReshopRQ.DataLists.FlightList.SelectMany(fl => fl.SegmentReferences.Value.Split()).ToArray();
            // Segments are kept in the order of ndcDataLists.FlightSegments, not the order of the
            // flights, and this order sets the S1, S2, … numbering below.
            var flightSegmentsSelected = ndcDataLists.FlightSegments.Where(s => combiOffersSegmentRefs.Contains(s.SegmentKey)).ToArray();
            _request.OrderReshopRQ.DataLists.FlightSegmentList = flightSegmentsSelected.Select(s =>
            {
                // Departure and arrival airports, dates and times, the marketing carrier, the
                // flight number and the equipment are copied from the shopping segment as given.
                var ci = new ListOfFlightSegmentType13 { SegmentKey = s.SegmentKey };
                ci.Departure = new Departure14
                {
                    AirportCode = new FlightDepartureTypeAirportCode13 { Value = s.DepartureCode },
                    Date = s.DepartureDate,
                    Time = s.DepartureTime,
                };
                ci.Arrival = new Arrival14
                {
                    AirportCode = new FlightArrivalTypeAirportCode13 { Value = s.ArrivalCode },
                    Date = s.ArrivalDate,
                    Time = s.ArrivalTime,
                };

                ci.MarketingCarrier = new MarketingCarrierFlightType13
                {
                    AirlineID = new AirlineID13 { Value = s.MarketingCarrier },
                    FlightNumber = new FlightNumber14 { Value = s.FlightNumber }
                };
                ci.Equipment = new Equipment14
                {
                    AircraftCode = new AircraftCode13 { Value = s.Equipment }
                };
                // The booking class comes from the offer segment that refers to this segment key.
                // Single requires exactly one such offer segment across all offers, else it
                // throws.
                ci.ClassOfService = new ClassOfService14
                {
                    Code = new FlightCOS_CoreTypeCode13() { Value = offers.SelectMany(co => co.Segments).Single(cos => cos.ShoppingSegmentRef == s.SegmentKey)?.BoardingClass },
                };
                return ci;
            }).ToArray();

            // Renames the segments to S1, S2, … and rewrites the flights' SegmentReferences token
            // by token, in the same way the flight keys were rewritten in the origin-destinations.
            for (int i = 0; i < _request.OrderReshopRQ.DataLists.FlightSegmentList.Length; i++)
            {
                string oldKey = _request.OrderReshopRQ.DataLists.FlightSegmentList[i].SegmentKey;
                string newKey = $"S{i + 1}";
                _request.OrderReshopRQ.DataLists.FlightSegmentList[i].SegmentKey = newKey;

                _request.OrderReshopRQ.DataLists.FlightList.ForEach(od =>
                {
                    if (od.SegmentReferences.Value.Contains(oldKey))
                    {
                        od.SegmentReferences.Value = string.Join(" ", od.SegmentReferences.Value.Split().Select(r => r == oldKey ? newKey : r));
                    }
                });
            }

            // The reply is returned as is; the renumbered keys in it refer to the F and S keys
            // sent here, not to the shopping keys.
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        /// <summary>
        /// Reshops an order by deleting order items, optionally keeping named services of each, and
        /// adding an origin-destination query per flight descriptor with a per-flight cabin. When a
        /// card ID is given, the card's type and leading digits go with the request as a payment
        /// card qualifier.
        /// </summary>
        public async Task<OrderReshopRS> NdcOrderTrueReshopAsync(DataContext context, string orderID,
            (string orderItemID, string[] serviceRetainRequestIDs)[] deleteOrderItems,
            FlightDescriptor[] flights,
            GdsPassenger[] gdsPaxes,
            CancellationToken ct,
            bool autoExch = false,
            string cardId = null)
        {
            // The TRUE suffix marks this variant in the function name; repeated calls on one
            // instance keep extending the name.
            FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID}, Sub=TRUE)";

            // Each entry pairs an order item ID with the service retain request IDs that go with
            // it.
            var orderItemIDList = new List<(string, string[])>();

            foreach (var OrderItem in deleteOrderItems)
            {
                // The item ID may carry a "|PaxType" suffix, which is dropped. More than two parts
                // throws before anything is built.
                var tattooSplitted = OrderItem.orderItemID.SplitToArray('|');
                if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2)
                    throw new ApplicationException($"PQ tattoo '{OrderItem.orderItemID}' does not match the pattern 'OrderItemID|PaxType'");
                // DistinctBy on the ID keeps the first entry's retain IDs. For example,
                // ("OI-1|ADT", [R1]) and ("OI-1|CHD", [R2]) yield only ("OI-1", [R1]).
                orderItemIDList.Add((tattooSplitted[0], OrderItem.serviceRetainRequestIDs));
            }
            (string orderItemID, string[] serviceRetainRequestIDs)[] deleteOrderItemIDs = orderItemIDList.DistinctBy(x=>x.Item1).ToArray();
            // Copies the flights once so the origin-destinations and the cabin list below walk the
            // same sequence; a null flights argument throws here.
            var addFlights = flights.ToArray();


            // Stays null when no card ID is given, and then no qualifier is sent.
            PaymentCardQualifiers17 cardInformation = null;
            // Pass valid card information for payment card added orders
            if (cardId != null)
            {
                // Loads the stored card by its ID; an ID with no card stops the call with
                // ApplicationException before the request is built.
                CardBase card = CardBase.Load(context, cardId);
                if (card == null) throw new ApplicationException($"Payment Card with ID {cardId} not found");
                // Only the card type's default code and card.CardNumber.Left(6) are sent, not the
                // full card number.
                cardInformation = new PaymentCardQualifiers17
                {
                    Type = card.CardType.DefaultCode(),
                    IIN_Number = card.CardNumber.Left(6)
                };
            }

            // The Add part is built inline here, so its node is fetched back from the query
            // afterwards for the cabin preferences.
            _request = new FlxTransaction7
            {
                OrderReshopRQ = new OrderReshopRQ
                {
                    Version = session.NdcVersion,
                    TransactionIdentifier = GetTransactionId(),
                    Document = new Document13
                    {
                        ReferenceVersion = session.NdcVersion
                    },
                    Party = new Party13
                    {
                        Sender = new MsgPartiesTypeSender13
                        {
                            Item = new TravelAgencySender12
                            {
                                PseudoCity = new AgencyCoreRepTypePseudoCity12 { Value = session.CurrentPCC },
                                AgencyID = new AgencyID13 { Value = _credentials.IATA },
                            }
                        }
                    },

                    ReshopParameters = new ReshopParameters
                    {
                        Notices = new ItinReshopParamsTypeNotices
                        {
                            PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters
                            {
                                AutoExchRequestInd = autoExch,
                                AutoExchRequestIndSpecified = true
                            }
                        }
                    },
                    Query = new OrderReshopRQQuery
                    {
                        OrderID = orderID,
                        Item = new OrderReshopRQQueryReshop
                        {
                            Item = new OrderReshopRQQueryReshopOrderServicing
                            {
                                Add = new OrderReshopRQQueryReshopOrderServicingAdd
                                {
                                    Qualifier = cardInformation != null? [new OrderReshopRQQueryReshopOrderServicingAddQualifier { PaymentCardQualifiers = [cardInformation] }] : null,
                                    FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery
                                    {
                                        Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinations
                                        {
                                            OriginDestination = addFlights.Select((f, i) =>
                                            {
                                                // Origin-destination keys here start at OD0, unlike
                                                // the flight-specific builders, which start at OD1.
                                                var odn = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryOriginDestinationsOriginDestination
                                                {
                                                    OriginDestinationKey = $"OD{i}",
                                                    Departure = new Departure14 { AirportCode = new FlightDepartureTypeAirportCode13 { Value = f.DepartureCode }, Date = f.DepartureDateTime , Time=f.DepartureDateTime.TimeOfDay==TimeSpan.Zero? null : $@"{f.DepartureDateTime.TimeOfDay:hh\:mm}" },
                                                    Arrival = new Arrival14 { AirportCode = new FlightArrivalTypeAirportCode13 { Value = f.ArrivalCode } }
                                                };
                                                // The arrival carries only the airport code; the
                                                // carrier picks the arrival time from the flight it
                                                // finds.
                                                return odn;
                                            }).ToArray()
                                        }
                                    }
                                },
                                Delete = deleteOrderItemIDs?.Any() == true
                                    ? deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id.orderItemID, ServiceRetainRequestIDs = id.serviceRetainRequestIDs?.Any()==true ? string.Join(" ", id.serviceRetainRequestIDs) : null }).ToArray()
                                    : null
                            }
                        }
                    }
                }
            };


            // Both casts hold because the Query was built just above with these types; the Add
            // node they reach is the one the request will send.
            var addNode = ((_request.OrderReshopRQ.Query.Item as OrderReshopRQQueryReshop).Item as OrderReshopRQQueryReshopOrderServicing).Add;
            // Cabin preferences are added only when at least one flight asks for a specific cabin;
            // if all flights are Any, no Preference element is created.
            if (addFlights.Any(f => f.CabinClass != AirShoppingCabinClassOption.Any))
            {
                addNode.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                addNode.Preference.CabinPreferences = new CabinPreferences13
                {
                    CabinType = addFlights.Select((f, i) =>
                    {
                        var cabinClass = new CabinType13();
                        if (f.CabinClass == AirShoppingCabinClassOption.Economy) cabinClass.Code = "1";
                        else if (f.CabinClass == AirShoppingCabinClassOption.Business) cabinClass.Code = "2";
                        else if (f.CabinClass == AirShoppingCabinClassOption.Premium) cabinClass.Code = "5";
                        else if (f.CabinClass == AirShoppingCabinClassOption.First) cabinClass.Code = "4";
                        else if (f.CabinClass == AirShoppingCabinClassOption.Any) cabinClass = null;
                        else throw new ApplicationException($"Invalid FlightDescriptor AirShoppingCabinClassOption CabinClass = {(int)f.CabinClass}");
                        return cabinClass;

                    }).Where(c => c != null).ToArray()
                };
            }

            // The reply is returned unchecked for the caller to evaluate.
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }
        /// <summary>
        /// Reshops an order for flights picked from the carrier's own data lists, selected by the
        /// given origin-destination, flight and segment IDs. The keys are kept as the carrier gave
        /// them, with no renumbering, and the booking class of each segment is taken from the
        /// matching priced segment descriptor.
        /// </summary>
        public async Task<OrderReshopRS> NdcOrderReshopFlightSpecificForFindBetterAsync(DataContext context, string orderID, IEnumerable<string> deleteOrderItemsPqTattoos,
            AirShoppingBestPricingOption bestPricing, AirShoppingCabinClassOption cabinClass, AirShoppingBaggageOption baggageOption,
            AirShoppingPriceType priceType, string[] carrierCodes,
            FlightSegmentValuedDescriptor[] segmentDescriptors, string[] NdcOfferIDs, string[] NdcFlightIDs, string[] NdcOriginDestinationIDs, string[] NdcSegmentIDs,
            GdsPassenger[] gdsPaxes,
            IDataLists ndcDataLists,
            bool autoExch,
            CancellationToken ct)
        {
            FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID}, Sub=FLIGHT)";


            // The tattoos become distinct order item IDs in the same way as in the other builders.
            var orderItemIDList = new List<string>();
            foreach (var tattoo in deleteOrderItemsPqTattoos)
            {
                var tattooSplitted = tattoo.SplitToArray('|');
                if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2) throw new ApplicationException($"PQ tattoo '{tattoo}' does not match the pattern 'OrderItemID|PaxType'");
                orderItemIDList.Add(tattooSplitted[0]);
            }
            string[] deleteOrderItemIDs = orderItemIDList.Distinct().ToArray();

            var originDestinationList = new List<OriginDestination13>();

            // Only origin-destinations whose keys are in NdcOriginDestinationIDs are sent, under
            // their own keys, and their flight references are cut down to the chosen NdcFlightIDs.
            // For example, "F1 F2" with chosen IDs {F2} gives "F2".
            var servicingAddItem = new OrderReshopRQQueryReshopOrderServicingAdd
            {
                FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery
                {
                    Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryFlightSpecific
                    {
                        Items = ndcDataLists.OriginDestinationList.Where(od => NdcOriginDestinationIDs.Contains(od.OriginDestinationKey)).Select(od =>
                        {
                            var odn = new OriginDestination13
                            {
                                OriginDestinationKey = od.OriginDestinationKey,
                                DepartureCode = new DepartureCode13 { Value = od.DepartureCode.Value },
                                ArrivalCode = new ArrivalCode13 { Value = od.ArrivalCode.Value },
                                FlightReferences = new FlightReferences13 { Value = string.Join(" ", od.FlightReferences.Value.SplitToArray().Intersect(NdcFlightIDs)) }
                            };
                            // The collected list is filled so these nodes can be reached later,
                            // but no renumbering follows in this builder.
                            originDestinationList.Add(odn);
                            return odn;
                        }).ToArray()
                    }
                }
            };

            // The request is built around servicingAddItem, so the preferences attached afterwards
            // end up in the sent message.
            _request = new FlxTransaction7
            {
                OrderReshopRQ = new OrderReshopRQ
                {
                    Version = session.NdcVersion,
                    TransactionIdentifier = GetTransactionId(),
                    Document = new Document13
                    {
                        ReferenceVersion = session.NdcVersion
                    },
                    Party = new Party13
                    {
                        Sender = new MsgPartiesTypeSender13
                        {
                            Item = new TravelAgencySender12
                            {
                                PseudoCity = new AgencyCoreRepTypePseudoCity12 { Value = session.CurrentPCC },
                                AgencyID = new AgencyID13 { Value = _credentials.IATA },
                            }
                        }
                    },

                    ReshopParameters = new ReshopParameters
                    {
                        Notices = new ItinReshopParamsTypeNotices
                        {
                            PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters
                            {
                                AutoExchRequestInd = autoExch,
                                AutoExchRequestIndSpecified = true
                            }
                        }
                    },
                    Query = new OrderReshopRQQuery
                    {
                        OrderID = orderID,
                        Item = new OrderReshopRQQueryReshop
                        {
                            Item = new OrderReshopRQQueryReshopOrderServicing
                            {
                                Add = servicingAddItem,
                                Delete = deleteOrderItemIDs?.Any() == true
                                ? deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id }).ToArray()
                                : null
                            }
                        }
                    }
                }
            };

            // The preference steps match the shopping-based builder: each one is added only for a
            // non-default option, and all of them share one lazily created Preference.
            if (bestPricing != AirShoppingBestPricingOption.Any)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                servicingAddItem.Preference.PricingMethodPreference = new PricingMethodPreference13
                {
                    BestPricingOption = Enum.Parse<BestPricingPreferencesTypeBestPricingOption13>(bestPricing.ToString())
                };
            }
            // For example, Business alone gives a single cabin code "Business"; a zero value adds
            // no cabin preference.
            if ((int)cabinClass != 0)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                var cabinList = new List<string>();
                if ((cabinClass & AirShoppingCabinClassOption.Economy) != 0) cabinList.Add(AirShoppingCabinClassOption.Economy.ToString());
                if ((cabinClass & AirShoppingCabinClassOption.Business) != 0) cabinList.Add(AirShoppingCabinClassOption.Business.ToString());
                if ((cabinClass & AirShoppingCabinClassOption.Premium) != 0) cabinList.Add(AirShoppingCabinClassOption.Premium.ToString());
                if ((cabinClass & AirShoppingCabinClassOption.First) != 0) cabinList.Add(AirShoppingCabinClassOption.First.ToString());


                servicingAddItem.Preference.CabinPreferences = new CabinPreferences13
                {
                    CabinType = cabinList.Select(c => new CabinType13 { Code = c }).ToArray()
                };
            }
            // The baggage option's numeric value is sent as text in the first qualifier.
            if ((int)baggageOption != 0)
            {
                servicingAddItem.Qualifier ??= [new OrderReshopRQQueryReshopOrderServicingAddQualifier()];
                servicingAddItem.Qualifier[0].BaggagePricingQualifier = new BaggagePricingQualifier17 { BaggageOption = new string[] { ((int)baggageOption).ToString() } };
            }

            // Any asks for both price type codes; PublicOnly and PrivateOnly ask for one each.
            var fareTypeList = new List<string>();
            if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.PublicOnly)
                fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPublicPriceTypeCode);
            if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.PrivateOnly)
                fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPrivatePriceTypeCode);
            if (fareTypeList.Count > 0)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                servicingAddItem.Preference.FarePreferences = new FarePreferences13 { Types = fareTypeList.Select(t => new FarePreferencesTypeType13 { Value = t }).ToArray() };
            }
            // Carrier codes are sent only when there is at least one.
            if (carrierCodes?.Any() == true)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                servicingAddItem.Preference.AirlinePreferences = new AirlinePreferences13
                {
                    Airline = carrierCodes.Select(c => new AirlinePreferencesTypeAirline13
                    {
                        AirlineID = new AirlineID13 { Value = c }
                    }).ToArray()
                };
            }

            // When given, passengers are sent with name title, names and birth date. Every
            // passenger must carry a birth date for .Value to succeed.
            if (gdsPaxes != null)
            {
                _request.OrderReshopRQ.DataLists = new OrderReshopRQDataLists
                {
                    PassengerList = gdsPaxes
                    .Select(p => new PassengerType10
                    {
                        PassengerID = p.PaxIndex,
                        PTC = p.OriginalPaxType,
                        Individual = new IndividualType10
                        {
                            NameTitle = p.NamePrefix,
                            GivenName = new[] { p.FirstName },
                            Surname = p.LastName,
                            Birthdate = p.DateOfBirth.Value,
                            BirthdateSpecified = true,
                        },
                        InfantRef = gdsPaxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex
                    }).ToArray(),

                };
            }
            // Ensures DataLists exists even when no passengers were sent, before the flight and
            // segment lists are set.
            _request.OrderReshopRQ.DataLists ??= new OrderReshopRQDataLists();
            // Flights are kept only when their key is among NdcFlightIDs, in the carrier's list
            // order, with their segment references copied unchanged.
            _request.OrderReshopRQ.DataLists.FlightList = ndcDataLists.FlightList.Where(f => NdcFlightIDs.Contains(f.FlightKey)).Select(f => new OrderReshopRQDataListsFlight { FlightKey = f.FlightKey, SegmentReferences = new SegmentReferences13 { Value = f.SegmentReferences.Value } }).ToArray();
            // Segments are kept only when their key is among NdcSegmentIDs. Airports, dates,
            // times, the marketing carrier, the flight number and the equipment are copied from
            // the carrier's segment.
            _request.OrderReshopRQ.DataLists.FlightSegmentList = ndcDataLists.FlightSegmentList.Where(s => NdcSegmentIDs.Contains(s.SegmentKey)).Select(s =>
            {
                var ci = new ListOfFlightSegmentType13 { SegmentKey = s.SegmentKey };
                ci.Departure = new Departure14
                {
                    AirportCode = new FlightDepartureTypeAirportCode13 { Value = s.Departure.AirportCode.Value },
                    Date = s.Departure.Date,
                    Time = s.Departure.Time,
                };
                ci.Arrival = new Arrival14
                {
                    AirportCode = new FlightArrivalTypeAirportCode13 { Value = s.Arrival.AirportCode.Value },
                    Date = s.Arrival.Date,
                    Time = s.Arrival.Time,
                };
                ci.MarketingCarrier = new MarketingCarrierFlightType13
                {
                    AirlineID = new AirlineID13 { Value = s.MarketingCarrier.AirlineID.Value },
                    FlightNumber = new FlightNumber14 { Value = s.MarketingCarrier.FlightNumber.Value }
                };
                ci.Equipment = new Equipment14
                {
                    AircraftCode = new AircraftCode13 { Value = s.Equipment.AircraftCode.Value }
                };
                // The booking class comes from the descriptor with the same departure code,
                // arrival code and departure date. If none matches, the code is null; if two
                // match, SingleOrDefault throws. For example, a MIA–EWR segment on one date takes
                // the class of the single MIA–EWR descriptor on that date.
                ci.ClassOfService = new ClassOfService14
                {
                    Code = new FlightCOS_CoreTypeCode13() { Value = segmentDescriptors.SingleOrDefault(d => d.DepartureCode == s.Departure.AirportCode.Value && d.ArrivalCode == s.Arrival.AirportCode.Value && d.DepartureDate == s.Departure.Date)?.ReservationClassCode },
                };
                return ci;
            }).ToArray();

            // The reply is returned for the caller to compare against the current order.
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        /// <summary>
        /// Reshops an order with data lists built entirely from flight descriptors: flight i
        /// becomes OD{i+1}, whose only flight is F{i+1}, and each segment descriptor becomes
        /// S{SegmentNumber}. Shopping preferences and passengers are added in the same way as in
        /// the other flight-specific builders.
        /// </summary>
        public async Task<OrderReshopRS> NdcOrderReshopFlightSpecificForFindBetterOwnDataListsAsync(DataContext context, string orderID, Travel.DataFabric.Ndc.IFlightDescriptor[] flights,
            IEnumerable<string> deleteOrderItemsPqTattoos,
            AirShoppingBestPricingOption bestPricing, AirShoppingCabinClassOption cabinClass, AirShoppingBaggageOption baggageOption,
            AirShoppingPriceType priceType, string[] carrierCodes,
            GdsPassenger[] gdsPaxes,
            string fareBasisCode,
            bool autoExch,
            CancellationToken ct)
        {
            FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID}, Sub=FLIGHT)";


            // The tattoo list is split, checked and deduplicated into order item IDs in the same
            // way as in the other builders.
            var orderItemIDList = new List<string>();
            foreach (var tattoo in deleteOrderItemsPqTattoos)
            {
                var tattooSplitted = tattoo.SplitToArray('|');
                if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2) throw new ApplicationException($"PQ tattoo '{tattoo}' does not match the pattern 'OrderItemID|PaxType'");
                orderItemIDList.Add(tattooSplitted[0]);
            }
            string[] deleteOrderItemIDs = orderItemIDList.Distinct().ToArray();

            var originDestinationList = new List<OriginDestination13>();

            // Each origin-destination refers to exactly one flight with the same position. For
            // example, the second descriptor gives OD2 with FlightReferences "F2".
            var servicingAddItem = new OrderReshopRQQueryReshopOrderServicingAdd
            {
                FlightQuery = new OrderReshopRQQueryReshopOrderServicingAddFlightQuery
                {
                    Item = new OrderReshopRQQueryReshopOrderServicingAddFlightQueryFlightSpecific
                    {
                        Items = flights.Select((f,i) =>
                        {
                            var odn = new OriginDestination13
                            {
                                OriginDestinationKey = $"OD{i+1}",
                                DepartureCode = new DepartureCode13 { Value = f.DepartureCode },
                                ArrivalCode = new ArrivalCode13 { Value = f.ArrivalCode },
                                FlightReferences = new FlightReferences13 { Value = $"F{i+1}" }
                            };
                            originDestinationList.Add(odn);
                            return odn;
                        }).ToArray()
                    }
                }
            };

            // The request wraps servicingAddItem, so the preferences added below appear in the
            // sent message.
            _request = new FlxTransaction7
            {
                OrderReshopRQ = new OrderReshopRQ
                {
                    Version = session.NdcVersion,
                    TransactionIdentifier = GetTransactionId(),
                    Document = new Document13
                    {
                        ReferenceVersion = session.NdcVersion
                    },
                    Party = new Party13
                    {
                        Sender = new MsgPartiesTypeSender13
                        {
                            Item = new TravelAgencySender12
                            {
                                PseudoCity = new AgencyCoreRepTypePseudoCity12 { Value = session.CurrentPCC },
                                AgencyID = new AgencyID13 { Value = _credentials.IATA },
                            }
                        }
                    },

                    ReshopParameters = new ReshopParameters
                    {
                        Notices = new ItinReshopParamsTypeNotices
                        {
                            PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters
                            {
                                AutoExchRequestInd = autoExch,
                                AutoExchRequestIndSpecified = true
                            }
                        }
                    },
                    Query = new OrderReshopRQQuery
                    {
                        OrderID = orderID,
                        Item = new OrderReshopRQQueryReshop
                        {
                            Item = new OrderReshopRQQueryReshopOrderServicing
                            {
                                Add = servicingAddItem,
                                Delete = deleteOrderItemIDs?.Any() == true
                                ? deleteOrderItemIDs.Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id }).ToArray()
                                : null
                            }
                        }
                    }
                }
            };
            // The pricing option is mapped by enum member name and sent only when it is not Any.
            if (bestPricing != AirShoppingBestPricingOption.Any)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                servicingAddItem.Preference.PricingMethodPreference = new PricingMethodPreference13
                {
                    BestPricingOption = Enum.Parse<BestPricingPreferencesTypeBestPricingOption13>(bestPricing.ToString())
                };
            }
            // Each cabin flag that is set adds its member name as a code, in the order Economy,
            // Business, Premium, First.
            if ((int)cabinClass != 0)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                var cabinList = new List<string>();
                if ((cabinClass & AirShoppingCabinClassOption.Economy) != 0) cabinList.Add(AirShoppingCabinClassOption.Economy.ToString());
                if ((cabinClass & AirShoppingCabinClassOption.Business) != 0) cabinList.Add(AirShoppingCabinClassOption.Business.ToString());
                if ((cabinClass & AirShoppingCabinClassOption.Premium) != 0) cabinList.Add(AirShoppingCabinClassOption.Premium.ToString());
                if ((cabinClass & AirShoppingCabinClassOption.First) != 0) cabinList.Add(AirShoppingCabinClassOption.First.ToString());


                servicingAddItem.Preference.CabinPreferences = new CabinPreferences13
                {
                    CabinType = cabinList.Select(c => new CabinType13 { Code = c }).ToArray()
                };
            }
            // A non-zero baggage option goes into the first qualifier as its numeric value in text
            // form.
            if ((int)baggageOption != 0)
            {
                servicingAddItem.Qualifier ??= [new OrderReshopRQQueryReshopOrderServicingAddQualifier()];
                servicingAddItem.Qualifier[0].BaggagePricingQualifier = new BaggagePricingQualifier17 { BaggageOption = new string[] { ((int)baggageOption).ToString() } };
            }

            // The price type decides which of the two TelvoniaSettings codes are asked for; no
            // codes means no fare preference.
            var fareTypeList = new List<string>();
            if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.PublicOnly)
                fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPublicPriceTypeCode);
            if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.PrivateOnly)
                fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPrivatePriceTypeCode);
            if (fareTypeList.Count > 0)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                servicingAddItem.Preference.FarePreferences = new FarePreferences13 { Types = fareTypeList.Select(t => new FarePreferencesTypeType13 { Value = t }).ToArray() };
            }
            // Airline preferences appear only when carrier codes are given.
            if (carrierCodes?.Any() == true)
            {
                servicingAddItem.Preference ??= new OrderReshopRQQueryReshopOrderServicingAddPreference();
                servicingAddItem.Preference.AirlinePreferences = new AirlinePreferences13
                {
                    Airline = carrierCodes.Select(c => new AirlinePreferencesTypeAirline13
                    {
                        AirlineID = new AirlineID13 { Value = c }
                    }).ToArray()
                };
            }

            // Passengers are optional; when given, each one needs a birth date, and an infant is
            // linked to the passenger whose index matches its ParentIndex.
            if (gdsPaxes != null)
            {
                _request.OrderReshopRQ.DataLists = new OrderReshopRQDataLists
                {
                    PassengerList = gdsPaxes
                    .Select(p => new PassengerType10
                    {
                        PassengerID = p.PaxIndex,
                        PTC = p.OriginalPaxType,
                        Individual = new IndividualType10
                        {
                            NameTitle = p.NamePrefix,
                            GivenName = new[] { p.FirstName },
                            Surname = p.LastName,
                            Birthdate = p.DateOfBirth.Value,
                            BirthdateSpecified = true,
                        },
                        InfantRef = gdsPaxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex
                    }).ToArray(),

                };
            }
            // Makes sure DataLists exists before the flight and segment lists are attached.
            _request.OrderReshopRQ.DataLists ??= new OrderReshopRQDataLists();
            // Each flight lists its segments by segment number. For example, a first flight with
            // segments numbered 1 and 2 becomes F1 with SegmentReferences "S1 S2".
            _request.OrderReshopRQ.DataLists.FlightList = flights.Select((f, i) => new OrderReshopRQDataListsFlight { FlightKey = $"F{i+1}", SegmentReferences = new SegmentReferences13 { Value = string.Join(" ", f.FlightSegmentValuedDescriptors.Select(s => $"S{s.SegmentNumber}" )) } }).ToArray();
            // Segments of all flights are flattened in flight order, and each one's key comes from
            // its own segment number, matching the references written above.
            _request.OrderReshopRQ.DataLists.FlightSegmentList = flights.SelectMany(f=>f.FlightSegmentValuedDescriptors).Select(s =>
            {
                // The departure takes the date part and the time as hh:mm. For example, 2024-05-01
                // 07:30 gives the date 2024-05-01 and the time "07:30"; the arrival carries only
                // its airport.
                var ci = new ListOfFlightSegmentType13 { SegmentKey = $"S{s.SegmentNumber}" };
                ci.Departure = new Departure14
                {
                    AirportCode = new FlightDepartureTypeAirportCode13 { Value = s.DepartureCode },
                    Date = s.DepartureDateTime.Date,
                    Time = s.DepartureDateTime.TimeOfDay.ToString(@"hh\:mm"),
                };
                ci.Arrival = new Arrival14
                {
                    AirportCode = new FlightArrivalTypeAirportCode13 { Value = s.ArrivalCode },
                };
                ci.MarketingCarrier = new MarketingCarrierFlightType13
                {
                    AirlineID = new AirlineID13 { Value = s.CarrierCode },
                    FlightNumber = new FlightNumber14 { Value = s.FlightNumber }
                };
                // The fare basis sent is the part before the first '/': "YOWUS/CH" gives "YOWUS",
                // and a value with no '/' is sent whole.
                ci.ClassOfService = new ClassOfService14
                {
                    Code = new FlightCOS_CoreTypeCode13() { Value = s.ReservationClassCode },
                    FareBasisCode = s.FareBasis.SplitToArray('/').FirstOrDefault(),
                };
                return ci;
            }).ToArray();

            // The reply is returned unchanged to the caller.
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

    }
}
