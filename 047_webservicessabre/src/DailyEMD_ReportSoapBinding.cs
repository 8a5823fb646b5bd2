/*
 * Wraps the daily EMD report operation in four methods. A blocking and an awaited call take a
 * Security2 header, and another blocking and awaited pair take a Security4 header. The compiler
 * chooses among them by the static type of the security argument. Each method places the
 * DailyEMD_ReportRQ in the envelope body and attaches the message header before the security
 * header. Each then sends to Url under DailyEMD_ReportLLSRQ and reads the reply body as
 * DailyEMD_ReportRS.
 */
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.sabre
{
    public class DailyEMD_ReportSoapBinding
    {

        public const string DailyEMD_ReportRQServiceName = "DailyEMD_ReportService";

        public const string DailyEMD_ReportRQSoapActionName = "DailyEMD_ReportLLSRQ";

        /// <summary>
        /// All four methods read this field when called, so reassigning it redirects later calls
        /// made through this instance.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";

        public DailyEMD_ReportRS DailyEMD_ReportRQ(SimpleSOAPClient.SoapClient client, DailyEMD_ReportRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            // A fresh array per call keeps concurrent calls on one instance from sharing header
            // state.
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, DailyEMD_ReportRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<DailyEMD_ReportRS>();
        }

        public async System.Threading.Tasks.Task<DailyEMD_ReportRS> DailyEMD_ReportRQAsync(SimpleSOAPClient.SoapClient client, DailyEMD_ReportRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            var responseEnvelope = await client.SendAsync(Url, DailyEMD_ReportRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<DailyEMD_ReportRS>();
        }

        /// <remarks>Same call with the wsse security header (Security4) that carries the session token.</remarks>
        public DailyEMD_ReportRS DailyEMD_ReportRQ(global::SimpleSOAPClient.SoapClient client, DailyEMD_ReportRQ request, MessageHeader messageHeader, Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null)
        {
            // The headers stay in the same order as in the Security2 overload; only the security
            // element's type changes.
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = global::SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // Fully qualified global:: names keep this call bound to the library helper even if a
            // same-named type appears in this namespace.
            var responseEnvelope = global::SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, DailyEMD_ReportRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<DailyEMD_ReportRS>();
        }

        /// <remarks>Same call with the wsse security header (Security4) that carries the session token.</remarks>
        public async global::System.Threading.Tasks.Task<DailyEMD_ReportRS> DailyEMD_ReportRQAsync(global::SimpleSOAPClient.SoapClient client, DailyEMD_ReportRQ request, MessageHeader messageHeader, Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null, global::System.Threading.CancellationToken ct = default)
        {
            // Here state and ct are optional, unlike the Security2 pair where both must be
            // supplied.
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = global::SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // If ct was omitted it is the default token, which never signals, so the request runs
            // until the service answers or fails.
            var responseEnvelope = await client.SendAsync(Url, DailyEMD_ReportRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<DailyEMD_ReportRS>();
        }
    }
}
