using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /// <summary>
    /// Issues electronic tickets for price quotes, or EMDs for Air Extras, through the
    /// AirTicketLLSRQ web service. One request covers one batch: the PQs (and names) of the
    /// descriptors, or the AE item numbers.
    /// </summary>
    public class AirTicketFunction : SabreFunctionBase<AirTicketRS>
    {
        private ToTicketDescriptor[] _toTicket;
        private PrintRequestEnum _printRequest;
        private int _numResponses;
        private int[] _airExtras;

        public AirTicketFunction(SabreSession session)
            : base("AirTicketLLSRQ", "AirTicketLLSRQ", GdsFunctionTypeEnum.Writing, session,
                GdsBookingPartEnum.TicketScreens | GdsBookingPartEnum.TicketCoupons | GdsBookingPartEnum.EmdCoupons | GdsBookingPartEnum.OptionalServices)
        {
        }

        protected override Task<AirTicketRS> CallServiceAsync(DataContext context)
        {
            var request = PrepareRequest();

            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");

            var binding = new AirTicketSoapBinding { Url = SabreSession.Backend.BaseUrl };
            return binding.AirTicketRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(),
                GetLogItem(context), null, CancellationToken.None);
        }

        private AirTicketRQ PrepareRequest()
        {
            var request = new AirTicketRQ
            {
                TimeStamp = DateTime.UtcNow,
                TimeStampSpecified = true,
                ReturnHostCommand = true,
                ReturnHostCommandSpecified = true,
                // With a credit card the host answers once per ticket, so the caller passes the
                // number of passengers; otherwise one answer is expected.
                NumResponses = Math.Max(_numResponses, 1).ToString(CultureInfo.InvariantCulture),
                OptionalQualifiers = new AirTicketRQOptionalQualifiers
                {
                    MiscQualifiers = new AirTicketRQOptionalQualifiersMiscQualifiers()
                }
            };
            var misc = request.OptionalQualifiers.MiscQualifiers;

            // EMD issue: only the AE item numbers are sent (W‡AE1/2...).
            if (_airExtras != null)
            {
                misc.AirExtras = _airExtras.Distinct().OrderBy(x => x)
                    .Select(x => new AirTicketRQOptionalQualifiersMiscQualifiersAirExtras { Number = x.ToString(CultureInfo.InvariantCulture) })
                    .ToArray();
                return request;
            }

            misc.Ticket = new AirTicketRQOptionalQualifiersMiscQualifiersTicket { Type = "ETR" };

            // Sabre has no extended print forms: the extended flags print the common form.
            if ((_printRequest & (PrintRequestEnum.Invoice | PrintRequestEnum.InvoiceExtended)) != 0)
                misc.Invoice = new AirTicketRQOptionalQualifiersMiscQualifiersInvoice { Ind = true, IndSpecified = true };
            if ((_printRequest & (PrintRequestEnum.PassengerItineraryReceipt | PrintRequestEnum.PassengerItineraryReceiptExtended)) != 0)
                misc.Itinerary = new AirTicketRQOptionalQualifiersMiscQualifiersItinerary { Ind = true, IndSpecified = true };

            // The request holds one commission and one validating carrier for the whole batch, so
            // they are sent only when every descriptor asks for the same value.
            var commissions = _toTicket.Select(x => x.Commission?.Trim()).Distinct().ToArray();
            if (commissions.Length == 1 && !string.IsNullOrWhiteSpace(commissions[0]))
            {
                var commission = commissions[0];
                // A trailing percent sign selects Percent, anything else Amount.
                var isPercent = commission.EndsWith("%", StringComparison.Ordinal);
                decimal.TryParse(commission.Replace("%", ""), NumberStyles.Any, CultureInfo.InvariantCulture, out var comValue);
                misc.Commission = isPercent
                    ? new AirTicketRQOptionalQualifiersMiscQualifiersCommission { Percent = comValue.ToString(CultureInfo.GetCultureInfo("en-US")) }
                    : new AirTicketRQOptionalQualifiersMiscQualifiersCommission { Amount = comValue.ToString(CultureInfo.GetCultureInfo("en-US")) };
            }

            var carriers = _toTicket.Select(x => x.IssuingCarrierCode).Distinct().ToArray();
            if (carriers.Length == 1 && !string.IsNullOrWhiteSpace(carriers[0]))
            {
                request.OptionalQualifiers.FlightQualifiers = new AirTicketRQOptionalQualifiersFlightQualifiers
                {
                    VendorPrefs = new AirTicketRQOptionalQualifiersFlightQualifiersVendorPrefs
                    {
                        Airline = new AirTicketRQOptionalQualifiersFlightQualifiersVendorPrefsAirline { Code = carriers[0] }
                    }
                };
            }

            var pricing = new AirTicketRQOptionalQualifiersPricingQualifiers
            {
                PriceQuote = new[]
                {
                    new AirTicketRQOptionalQualifiersPricingQualifiersPriceQuote
                    {
                        Record = _toTicket.Select(x => x.PqTattoo).Distinct()
                            .Select(x => new AirTicketRQOptionalQualifiersPricingQualifiersPriceQuoteRecord { Number = x })
                            .ToArray()
                    }
                }
            };
            // Descriptors for single passengers also select the names to ticket (‡N1.1).
            var names = _toTicket.Where(x => !x.PqWithAllPax).SelectMany(x => x.PaxTattoos)
                .Select(x => x.NormalizePaxTattoo()).Where(x => x != null).Distinct().ToArray();
            if (names.Length > 0)
                pricing.NameSelect = names.Select(x => new AirTicketRQOptionalQualifiersPricingQualifiersNameSelect { NameNumber = x }).ToArray();
            request.OptionalQualifiers.PricingQualifiers = pricing;

            return request;
        }

        protected override string GetErrorText(DataContext context, AirTicketRS reply)
        {
            if (reply != null)
                LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply?.ApplicationResults);
        }

        /// <summary>
        /// Issues tickets for the PQs of the descriptors; numResponses is the number of host
        /// answers to wait for. True when a reply came back without an error that stops the call.
        /// </summary>
        public async Task<bool> IssueTicketsAsync(DataContext context, int numResponses, ToTicketDescriptor[] toTicket, PrintRequestEnum printRequest, CancellationToken ct)
        {
            if (toTicket == null || toTicket.Length == 0)
                return false;
            _toTicket = toTicket;
            _printRequest = printRequest;
            _numResponses = numResponses;
            _airExtras = null;

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }

        /// <summary>
        /// Issues EMDs for the given Air Extras (AE item sequence numbers of the PNR).
        /// </summary>
        public async Task<bool> IssueEmdsAsync(DataContext context, int[] airExtrasNumbers, CancellationToken ct)
        {
            if (airExtrasNumbers == null || airExtrasNumbers.Length == 0)
                return false;
            _toTicket = null;
            _printRequest = PrintRequestEnum.None;
            _numResponses = 1;
            _airExtras = airExtrasNumbers;

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }
    }
}
