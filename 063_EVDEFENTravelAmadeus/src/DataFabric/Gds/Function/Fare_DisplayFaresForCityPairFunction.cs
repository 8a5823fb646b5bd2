/*
 * Looks up published fares for one carrier between an origin and a destination for given ticketing
 * and departure dates. The constructor captures all search criteria and composes a descriptive
 * function name from them. CallServiceAsync then builds a fresh request from these fields,
 * optional parts included, each time it runs. The only mutable state is _currency, which the
 * CallAsync overload sets before calling the base path; it persists on the instance for later
 * calls. GetErrorText treats either errorInfo, or info text without any flight details, as the
 * failure message.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Fare_DisplayFaresForCityPairFunction : AmadeusFunctionBase<Fare_DisplayFaresForCityPairReply>
    {
        private readonly DateTime _ticketDate;
        private readonly string _carrierCode;
        private readonly string _originCode;
        private readonly string _destinationCode;
        private readonly DateTime _departureDate;
        private readonly string _bookingClass;
        /// <summary>
        /// Must not be null: the request builder reads UseItModifier, RoundTheWorld, UseNuc,
        /// CorporateCodes and TourCode from it without a null check.
        /// </summary>
        private readonly GdsFareRuleModifiers _modifiers;
        /// <summary>
        /// The only mutable field; set by CallAsync(context, currency, ct) and read when the
        /// request is built.
        /// </summary>
        private string _currency;

        public Fare_DisplayFaresForCityPairFunction(AmadeusSession session,
            DateTime ticketDate,
            string carrierCode,
            string originCode,
            string destinationCode,
            DateTime departureDate,
            string fareBaseCode,
            string bookingClass,
            GdsFareRuleModifiers modifiers) :
            base(
                BuildName(carrierCode, originCode, destinationCode, ticketDate, departureDate, fareBaseCode,
                    bookingClass), GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.Parse)
        {
            _ticketDate = ticketDate;
            _carrierCode = carrierCode;
            _originCode = originCode;
            _destinationCode = destinationCode;
            _departureDate = departureDate;
            _bookingClass = bookingClass;
            _modifiers = modifiers;
        }

        /// <summary>
        /// The name shows carrier, origin and destination run together, and both dates as
        /// upper-case ddMMMyy with English month abbreviations prefixed T and F, followed by fare
        /// basis and booking class. The fare basis code is used only here; the request does not
        /// carry it.
        /// </summary>
        private static string BuildName(string carrierCode, string originCode, string destinationCode, DateTime ticketDate, DateTime departureDate, string fareBaseCode, string bookingClass)
        {
            return $"Fare_DisplayFaresForCityPair({carrierCode}, {originCode}{destinationCode}, T{ticketDate.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant()}, F{departureDate.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant()}, {fareBaseCode}, {bookingClass})";
        }

        protected override Task<Fare_DisplayFaresForCityPairReply> CallServiceAsync(DataContext context)
        {
            var request =
                new Fare_DisplayFaresForCityPair
                {
                    msgType =
                        new Fare_DisplayFaresForCityPairMsgType
                        {
                            messageFunctionDetails =
                                new Fare_DisplayFaresForCityPairMsgTypeMessageFunctionDetails
                                {
                                    messageFunction = "711"
                                }
                        },
                    pricingTickInfo =
                        new Fare_DisplayFaresForCityPairPricingTickInfo
                        {
                            productDateTimeDetails = new Fare_DisplayFaresForCityPairPricingTickInfoProductDateTimeDetails
                            {
                                ticketingDate = _ticketDate.ToString("ddMMyy"),
                            },
                            priceTicketDetails = new[]
                            {
                                "RU",
                                "RP"
                            }
                        },
                    transportInformation =
                        new[]
                        {
                            new Fare_DisplayFaresForCityPairTransportInformation
                            {
                                // The carrier is always sent. The cabin block is sent only when
                                // the booking class is non-blank, with qualifier "SB"; otherwise
                                // availCabinConf is null.
                                transportService = new Fare_DisplayFaresForCityPairTransportInformationTransportService
                                {
                                    companyIdentification = new[] { _carrierCode }
                                },
                                availCabinConf = !string.IsNullOrWhiteSpace(_bookingClass)
                                    ? new Fare_DisplayFaresForCityPairTransportInformationAvailCabinConf
                                    {
                                        productDetailsQualifier = "SB",
                                        bookingClassDetails = new[] {
                                            new Fare_DisplayFaresForCityPairTransportInformationAvailCabinConfBookingClassDetails{
                                                designator = _bookingClass
                                            }
                                        }
                                    }
                                    : null
                            }
                        },
                    tripDescription =
                        new[]
                        {
                            new Fare_DisplayFaresForCityPairTripDescription
                            {
                                // A single trip leg: origin and destination codes plus the
                                // departure date as ddMMyy.
                                origDest = new Fare_DisplayFaresForCityPairTripDescriptionOrigDest
                                {
                                    origin = _originCode,
                                    destination = _destinationCode
                                },
                                dateFlightMovement = new[]
                                {
                                    new Fare_DisplayFaresForCityPairTripDescriptionDateAndTimeDetails
                                    {
                                        date = _departureDate.ToString("ddMMyy")
                                    }
                                }
                            }
                        },
                    flightQualification =
                        new[]
                        {
                            new Fare_DisplayFaresForCityPairFlightQualification
                            {
                                // The fare type is "IT" when UseItModifier is set and "NSP"
                                // otherwise. Round-the-world searches add movement type "7RW"; for
                                // others it stays null.
                                fareCategories = new Fare_DisplayFaresForCityPairFlightQualificationFareCategories
                                {
                                    fareType1 = (_modifiers.UseItModifier ? "IT" : "NSP")
                                },
                                movementType = (_modifiers.RoundTheWorld ? "7RW" : null),
                                fareOptionDetails = new[]{
                                    new Fare_DisplayFaresForCityPairFlightQualificationFareOptionDetails{
                                        fareQualifier="FF"
                                    }
                                }
                            }
                        }
                };

            // An explicit currency wins over UseNuc. For example, _currency "EUR" with UseNuc true
            // sends "EUR", null with UseNuc true sends "NUC", and null with UseNuc false sends no
            // conversionRate at all.
            if (_currency!=null)
            {
                request.conversionRate =
                    new[]
                    {
                        new Fare_DisplayFaresForCityPairConversionRateDetails
                        {
                            conversionType = "FC",
                            currency=_currency
                        }
                    };
            }
            else if (_modifiers.UseNuc)
            { 
                request.conversionRate =
                    new[]
                    {
                        new Fare_DisplayFaresForCityPairConversionRateDetails
                        {
                            conversionType = "FC",
                            currency = "NUC"
                        }
                    };
            }

            // One corporate id with qualifier "RU" is sent per code, in array order; a null or
            // empty list leaves multiCorporate unset.
            if (_modifiers.CorporateCodes?.Length > 0)
            {
                request.multiCorporate =
                    _modifiers.CorporateCodes.Select(code =>
                        new Fare_DisplayFaresForCityPairCorporateId
                        {
                            corporateQualifier="RU",
                            identity=code
                        }
                    ).ToArray();
            }
            // An empty or null tour code leaves tourInfo unset.
            if (!string.IsNullOrEmpty(_modifiers.TourCode))
            {
                request.tourInfo =
                    new Fare_DisplayFaresForCityPairTourInfo
                    {
                        tourInformationDetails =
                            new Fare_DisplayFaresForCityPairTourInfoTourInformationDetails
                            {
                                tourCode = _modifiers.TourCode
                            }
                    };
            }

            // The check runs after the request is built, so a wrong session still fails before any
            // call is made.
            if (ASession == null) 
                throw new ApplicationException("_session is not AmadeusSession");

            var ws = new AmadeusWebServicesBinding { Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}" };
            ASession.PrepareHeaders(context, out var header, out var transaction, out var userIdentifier);
            var r = ws.Fare_DisplayFaresForCityPairAsync(ASession.SessionSoapClient, request, header, transaction, userIdentifier, GetLogItem(context), null, CancellationToken.None);
            return r;
        }

        /// <summary>
        /// errorInfo wins and its free-text lines are joined with CRLF. Otherwise, when the reply
        /// has no flightDetails but has info text, every free-text line of every infoText entry is
        /// joined. A reply with flightDetails yields null even if it also carries info text.
        /// </summary>
        protected override string GetErrorText(DataContext context, Fare_DisplayFaresForCityPairReply reply)
        {
            var r = reply;
            string text = null;
            if (r?.errorInfo != null)
                return string.Join("\r\n", r.errorInfo.errorFreeText.freeText);
            if (r?.flightDetails == null && r?.infoText?.Length > 0)
                text = string.Join("\r\n", r.infoText.SelectMany(i => i.freeText));
            return text;
        }

        /// <summary>
        /// The currency is stored on the instance, so a later call through the plain CallAsync
        /// reuses it; passing null clears it, and the request then falls back to the UseNuc rule.
        /// </summary>
        public async Task<Fare_DisplayFaresForCityPairReply> CallAsync(DataContext context, string currency, CancellationToken ct)
        {
            _currency = currency;
            // Resolves to the base two-argument CallAsync, which leads to CallServiceAsync reading
            // _currency.
            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
