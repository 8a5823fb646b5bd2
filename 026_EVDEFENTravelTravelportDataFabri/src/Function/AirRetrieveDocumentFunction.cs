/*
 * Fetches an electronic ticket record by ticket number through the uAPI AirRetrieveDocument call
 * and decides whether the ticket is missing from the GDS. GetTicketAsync sets the ticket number
 * and clears the saved error before the inherited CallAsync runs. CreateRequest reads that number,
 * GetErrorText writes the error field, and GetTicketAsync reads the field afterwards. This shared
 * state means one instance should serve only one lookup at a time.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    /// <summary>
    /// Retrieves an electronic ticket record (ETR) by ticket number.
    /// </summary>
    public class AirRetrieveDocumentFunction : UapiFunctionBase<AirRetrieveDocumentRsp>
    {
        /// <summary>
        /// Set by GetTicketAsync and read by CreateRequest, so it must hold the wanted ticket
        /// before any call.
        /// </summary>
        private string _ticketNo;
        /// <summary>
        /// Error text from the latest reply; null when the reply had no Error messages or only
        /// blank ones.
        /// </summary>
        private string _lastErrorText;

        public AirRetrieveDocumentFunction(UapiSessionBase session) : base("AirRetrieveDocument", GdsFunctionTypeEnum.Read, session)
        {
        }

        private AirRetrieveDocumentReq CreateRequest()
        {
            var req = new AirRetrieveDocumentReq();
            req.PrepareRequest(UapiSession, null);
            req.TicketNumber = new[] { _ticketNo };
            req.ProviderCode = UapiSession.GdsCode;
            // Asks the provider to return pricing along with the document.
            req.ReturnPricing = true;
            return req;
        }

        /// <summary>
        /// The URL is the backend base URL followed by "AirService", the last '/'-separated segment
        /// of the literal.
        /// </summary>
        private AirRetrieveDocumentBinding CreateBinding() =>
            new AirRetrieveDocumentBinding { Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last() };

        protected override AirRetrieveDocumentRsp CallService(DataContext context)
        {
            return CreateBinding().Service(UapiSession.SessionSoapClient, CreateRequest(), GetLogItem(context), null);
        }

        protected override Task<AirRetrieveDocumentRsp> CallServiceAsync(DataContext context)
        {
            return CreateBinding().ServiceAsync(UapiSession.SessionSoapClient, CreateRequest(), GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, AirRetrieveDocumentRsp reply)
        {
            if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
                return null;
            // Only Error-type messages count; other message types are dropped. Several errors are
            // joined with CRLF, so "A" and "B" become "A\r\nB".
            var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
            var errorMessage = string.Join("\r\n", errors.Select(e => e.Value));
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);
            _lastErrorText = !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : null;
            return _lastErrorText;
        }

        /// <summary>
        /// Reads the ticket's ETR. A reply without an ETR whose error says the ticket is not found
        /// (or does not exist) is reported as NoTicketInGds.
        /// </summary>
        public async Task<AirRetrieveDocumentRsp_GetTicketReply> GetTicketAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
        {
            _ticketNo = ticket.TicketNo;
            // Clearing this stops an earlier lookup's error from being read when this reply sets
            // none.
            _lastErrorText = null;
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            // Uses the session's last command error when this reply produced no error text.
            var error = _lastErrorText ?? UapiSession.LastCommandError;
            // A ticket counts as not found only with no ETR, an error, and either phrase in any
            // case. An empty ETR with "Ticket not found" counts, but an ETR with the same error
            // does not.
            var notFound = (reply?.ETR == null || reply.ETR.Length == 0) && error != null &&
                           (error.IndexOf("NOT FOUND", StringComparison.OrdinalIgnoreCase) >= 0 ||
                            error.IndexOf("DOES NOT EXIST", StringComparison.OrdinalIgnoreCase) >= 0);
            return new AirRetrieveDocumentRsp_GetTicketReply { Reply = reply, NoTicketInGds = notFound };
        }
    }
}
