/*
 * Sends an exchange request for one ticket over the Sabre SOAP binding and sorts the error text
 * that comes back. EvenExchangeAsync stores the booking, ticket number, passenger reference,
 * segment list, tour code and endorsement in fields and then runs the base CallAsync.
 * CallServiceAsync builds the request from those fields, so every field must be set before the
 * call, and each instance holds the state of one call at a time. AnalyzeError either asks for a
 * delayed repeat or raises the IgnoreAndRetry and TrySelectSegments flags, which are reset at the
 * start of every request.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using webservices.sabre;
using TimeSpan = System.TimeSpan;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class ExchangeFunction : SabreFunctionBase<ExchangeRS1>
    {
        private string _ticketNo;
        private string _tourCode;
        private string _endorsement;
        private string _paxIndex;
        private string[] _segmentIndexes;

        private const string Version = "1.9.0";

        public string PaxIndex => _paxIndex;

        public GdsBooking Booking { get; private set; }

        public ExchangeFunction(SabreSession session) : base("TKT_ExchangeRQ", "TKT_ExchangeRefundRQ", "TKT_ExchangeRefundRQ", GdsFunctionTypeEnum.Write, session, GdsBookingPartEnum.Segments | GdsBookingPartEnum.Passengers | GdsBookingPartEnum.Tickets)
        {
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, ExchangeRS1 reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // The checks run in this order and the first substring found wins. All of them are
            // case-sensitive except the ICE check, which ignores case.
            if (errorText != null && errorText.IndexOf("IGN AND RETRY", StringComparison.Ordinal) >= 0)
            {
                // The flag is returned with a NoRepeat result, so the caller has to read
                // IgnoreAndRetry itself to decide whether to send the request again.
                IgnoreAndRetry = true;
                return AnalyzeErrorResult.NoRepeat(errorText, "IGN AND RETRY");
            }
            else if (errorText != null && errorText.IndexOf("TRY SEGMENT SELECT", StringComparison.Ordinal) >= 0)
            {
                TrySelectSegments = true;
                return AnalyzeErrorResult.NoRepeat(errorText, "TRY SEGMENT SELECT");
            }
            else if (errorText != null && errorText.IndexOf("UNABLE TO PROCESS - CORRECT/RETRY - 394", StringComparison.Ordinal) >= 0)
            {
                // The repeat delays grow with the error type: 5 seconds here, 10 for an invalid
                // electronic segment and 20 for an ICE session exception.
                return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(5), "UNABLE TO PROCESS - 394");
            }
            else if (errorText != null && errorText.IndexOf("SEGMENT NOT VALID FOR ELECTRONIC TRANSACTION", StringComparison.Ordinal) >= 0)
            {
                return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(10), "SEGMENT NOT VALID FOR ELECTRONIC TRANSACTION");
            }
            else if (errorText != null && errorText.IndexOf("ICE SessionException occured", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(20), "ICE SessionException occured");
            }

            var errorResult = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);

            // An Incorrect result is also marked NotError unless the text names an invalid
            // frequent traveler ID or missing passenger security data. When errorText is null,
            // `null == -1` is false, so no NotError flag is added.
            if ((errorResult.ErrorResult & AnalyzeErrorResultEnum.Incorrect) == AnalyzeErrorResultEnum.Incorrect
                && errorText?.IndexOf("INVALID FREQUENT TRAVELER ID", StringComparison.Ordinal) == -1
                && errorText?.IndexOf("PASSENGER SECURITY DATA REQUIRED PLEASE UPDATE AND RETRY", StringComparison.Ordinal) == -1)
            {
                errorResult.ErrorResult |= AnalyzeErrorResultEnum.NotError;
            }

            return errorResult;
        }

        /// <summary>
        /// Флаг, который получился после проверки текста ошибки при попытке оформить обмен возврат билета и необходимости игнорирования ошибки и попытке провести опреаицю снова.
        /// </summary>
        public bool IgnoreAndRetry { get; private set; }

        /// <summary>
        /// Флаг, который получился после проверки текста ошибки при попытке оформить обмен возврат билета и необходимости выбора сегментов и попытке провести опреаицю снова.
        /// </summary>
        public bool TrySelectSegments { get; private set; }

        protected override string GetErrorText(DataContext context, ExchangeRS1 reply)
        {
            return GetErrors(reply?.Header.Results);
        }

        protected async override Task<ExchangeRS1> CallServiceAsync(DataContext context)
        {
            // Resetting both flags here makes them describe only the reply to the latest request.
            IgnoreAndRetry = false;
            TrySelectSegments = false;


            ExchangeRQ1 request = new ExchangeRQ1()
            {
                version = Version,
                POS = new IdentifierPOS()
                {
                    Company = "1S",
                    Pseudo = _session.CurrentPCC ?? _session.IPCC
                },
                TransactionInfo = new ExchangeRequestTransactionInfo()
                {
                    Item = new RequestDocumentRefund()
                    {
                        Number = new DocumentNumberType()
                        {
                            Value = _ticketNo
                        }
                    },
                    Options = new ExchangeRequestOptions()
                    {

                        PNRSelect = new PNRSelectType()
                        {
                            Name = _paxIndex,
                            Segment = _segmentIndexes
                        }
                    }
                }
            };
            // The tour code and endorsement elements are attached only for non-blank values. Blank
            // or null input leaves them unset.
            if (!string.IsNullOrWhiteSpace(_tourCode))
                request.TransactionInfo.Options.TourCode = new TourCodeExtended() { Value = _tourCode };

            if (!string.IsNullOrWhiteSpace(_endorsement))
                request.TransactionInfo.Options.Endorsement = new FulfillmentTicketDetailsEndorsement()
                {
                    Value = _endorsement
                };

            // This throws ApplicationException when the session is not a SabreSession.
            var session = SabreGdsSession ?? throw new ApplicationException($"{nameof(_session)} is not {typeof(SabreSession).Name}");
            var binding = new ExchangeSoapBinding()
            {
                Url = SabreSession.Backend.BaseUrl
            };

            var resultTask = binding.ExchangeRQAsync(session.SessionSoapClient, request, GetMessageHeader(), session.GetSecurityHeader(), GetLogItem(context));

            return await resultTask.ConfigureAwait(false);
        }

        public Task<ExchangeRS1> EvenExchangeAsync(DataContext context, GdsBooking book, GdsTicket ticket, string[] segmentNumbers, string tourCode, string endorsement, CancellationToken ct)
        {
            Booking = book;
            _ticketNo = ticket.TicketNo;
            // An empty or null segment array becomes null, so PNRSelect carries no segment list.
            _segmentIndexes = segmentNumbers?.Length > 0 ? segmentNumbers : null;
            _tourCode = tourCode;
            _endorsement = endorsement;
            // The passenger selector sent as PNRSelect.Name is the ticket's PaxTatoo value.
            _paxIndex = ticket.PaxTatoo;

            return CallAsync(context, ct);
        }
    }
}
