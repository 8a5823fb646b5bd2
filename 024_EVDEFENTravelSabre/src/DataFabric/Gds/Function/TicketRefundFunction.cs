/*
 * Refunds a ticket through Sabre's structured refund service. RefundTicketAsync stores the PCC,
 * ticket number, waiver code and request type in fields and starts the base CallAsync. That path
 * reaches CallServiceAsync, which builds the RefundRQ from those fields and sends it. Errors come
 * from the reply header results, and a lost session is escalated with a sign-off flag.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class TicketRefundFunction : SabreFunctionBase<RefundRS1>
    {
        private string _pcc;
        private RefundTransactionInfoRequestType _requestType;
        private string _ticketNumber;
        private string _waiverCode;
		private const string Version = "1.9.0";
        public TicketRefundFunction(SabreSession session)
             : base("TKT_RefundRQ", "TKT_RefundRQ", GdsFunctionTypeEnum.GdsScreen, session, GdsBookingPartEnum.TicketingPart)
        { }

        /// <summary>
        /// Keeps the base analysis but adds the SignOff flag whenever SessionLost is set; other
        /// results pass through unchanged.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, RefundRS1 reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            var res = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
            if (res.ErrorResult.HasFlag(AnalyzeErrorResultEnum.SessionLost)) res.ErrorResult |= AnalyzeErrorResultEnum.SignOff;
            return res;
        }

        protected override string GetErrorText(DataContext context, RefundRS1 reply)
        {
            return GetErrors(reply?.Header.Results);
        }

        protected override Task<RefundRS1> CallServiceAsync(DataContext context)
        {
            // The PCC goes into the POS pseudo field alongside a fixed company code. The request
            // type and ticket number come from the fields set by RefundTicketAsync.
            RefundRQ rq = new RefundRQ
            {
               version = Version,
                POS = new IdentifierPOS { Company = "1S", Pseudo = _pcc },
                TransactionInfo = new RefundTransactionInfo
                {
                    requestType = _requestType,
                    TicketingDocument = new RequestDocumentRefund { Number = new DocumentNumberType { Value = _ticketNumber } }
                }
            };

            // Fulfillment options are attached only for a non-blank waiver code; otherwise Options
            // stays unset.
            if (!string.IsNullOrWhiteSpace(_waiverCode))
            {
                rq.TransactionInfo.Options = new RefundOptions { Fulfillment = new RefundFulfillmentOptions { WaiverCode = _waiverCode } };
            }

            if (SabreGdsSession == null) throw new System.ApplicationException("_session is not SabreSession");

            var client = new RefundSoapBinding() { Url = SabreSession.Backend.BaseUrl };
            return client.RefundRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        /// <summary>
        /// The fields must be set before CallAsync because CallServiceAsync reads them; on this
        /// path the request type is always Item1.
        /// </summary>
        public Task<RefundRS1> RefundTicketAsync(DataContext context, string pcc, string ticketNumber, string waiverCode, CancellationToken ct)
        {
            _pcc = pcc;
            _ticketNumber = ticketNumber;
            _requestType = RefundTransactionInfoRequestType.Item1;
            _waiverCode = waiverCode;

            return CallAsync(context, ct);
        }
    }
}
