using System.Globalization;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /// <summary>
    /// Displays the fares of a city pair (FareLLSRQ, the "FQ" fare quote): for one carrier, from
    /// origin to destination on the departure date, optionally for one fare basis. The answer
    /// lists the fare bases with their brands.
    /// </summary>
    public class AirFareByCityPairsFunction : SabreFunctionBase<FareRS>
    {
        private const string Version = "2.9.0";

        private DateTime _departureDate;
        private string _origin;
        private string _destination;
        private string? _carrierCode;
        private string? _fareBasisCode;

        /// <summary>
        /// Each call overwrites the fields below, so one instance must not run two requests at
        /// once.
        /// </summary>
        public AirFareByCityPairsFunction(SabreSession session) : base("FareLLSRQ", "FareLLSRQ", GdsFunctionTypeEnum.Generic, session)
        {
        }

        protected override Task<FareRS?> CallServiceAsync(DataContext context)
        {
            var request = new FareRQ
            {
                Version = Version,
                ReturnHostCommand = true,
                ReturnHostCommandSpecified = true,
                OptionalQualifiers = new FareRQOptionalQualifiers
                {
                    // Without a carrier or fare basis the qualifier is left out, so the display is
                    // not restricted by it.
                    FlightQualifiers = string.IsNullOrWhiteSpace(_carrierCode) ? null : new FareRQOptionalQualifiersFlightQualifiers
                    {
                        VendorPrefs = new FareRQOptionalQualifiersFlightQualifiersVendorPrefs
                        {
                            Airline = new FareRQOptionalQualifiersFlightQualifiersVendorPrefsAirline { Code = _carrierCode }
                        }
                    },
                    PricingQualifiers = string.IsNullOrWhiteSpace(_fareBasisCode) ? null : new FareRQOptionalQualifiersPricingQualifiers
                    {
                        FareBasis = new FareRQOptionalQualifiersPricingQualifiersFareBasis { Code = _fareBasisCode }
                    },
                    TimeQualifiers = new FareRQOptionalQualifiersTimeQualifiers
                    {
                        TravelDateOptions = new FareRQOptionalQualifiersTimeQualifiersTravelDateOptions
                        {
                            Start = _departureDate.ToString("MM-dd", CultureInfo.InvariantCulture)
                        }
                    }
                },
                OriginDestinationInformation = new FareRQOriginDestinationInformation
                {
                    FlightSegment = new FareRQOriginDestinationInformationFlightSegment
                    {
                        DepartureDateTime = _departureDate.ToString("MM-dd", CultureInfo.InvariantCulture),
                        OriginLocation = new FareRQOriginDestinationInformationFlightSegmentOriginLocation { LocationCode = _origin },
                        DestinationLocation = new FareRQOriginDestinationInformationFlightSegmentDestinationLocation { LocationCode = _destination }
                    }
                }
            };

            // Bindings need the concrete session for its SOAP client and security header; any
            // other session type cannot be sent.
            if (SabreGdsSession is not SabreSession session)
                throw new ApplicationException("_session is not SabreSession");

            var binding = new FareSoapBinding { Url = SabreSession.Backend.BaseUrl };

            return binding.FareRQAsync(
                session.SessionSoapClient,
                request,
                GetMessageHeader(),
                session.GetSecurityHeader(),
                GetLogItem(context),
                null, CancellationToken.None);
        }

        protected override string? GetErrorText(DataContext context, FareRS reply)
        {
            return GetErrors(reply.ApplicationResults);
        }

        /// <summary>
        /// The fares of the city pair on the departure date; null when the call failed. The
        /// request is made for the current ticketing date: the fare display takes no other one, so
        /// ticketDate is only logged.
        /// </summary>
        public Task<FareRS?> FindFaresAsync(DataContext context, DateTime departureDate, string origin, string destination, DateTime? ticketDate,
            string? carrierCode, string? fareBasisCode, CancellationToken ct)
        {
            if (ticketDate != null)
                Serilog.Log.ForContext<AirFareByCityPairsFunction>().Debug("Fare display {Origin}-{Destination} {Carrier}: ticket date {TicketDate} is not sent, the current one applies",
                    origin, destination, carrierCode, ticketDate);
            _departureDate = departureDate;
            _origin = origin;
            _destination = destination;
            _carrierCode = carrierCode;
            _fareBasisCode = fareBasisCode;
            return CallAsync(context, ct);
        }
    }
}
