/*
 * Converts a DailySalesReportRQ into a SOAP request and the reply body into DailySalesReportRS, in
 * blocking and awaited forms that take the same steps. The request becomes the body, the message
 * header and then the security header are attached, and the envelope goes to Url under the action
 * constant. Url is the only instance state.
 */
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.sabre
{
    public class DailySalesReportSoapBinding
    {

        public const string DailySalesReportRQServiceName = "DailySalesReportService";

        /// <summary>
        /// Both methods send this action. Because it is const, referencing assemblies hold a
        /// compiled-in copy and see changes only after a rebuild.
        /// </summary>
        public const string DailySalesReportRQSoapActionName = "DailySalesReportLLSRQ";

        /// <summary>
        /// Url is a public field, so each instance can point at its own endpoint. A reassignment
        /// applies to the calls that follow.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";

        public DailySalesReportRS DailySalesReportRQ(SimpleSOAPClient.SoapClient client, DailySalesReportRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, DailySalesReportRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<DailySalesReportRS>();
        }

        public async System.Threading.Tasks.Task<DailySalesReportRS> DailySalesReportRQAsync(SimpleSOAPClient.SoapClient client, DailySalesReportRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // ConfigureAwait(false) lets the response be deserialized without the caller's
            // synchronization context.
            var responseEnvelope = await client.SendAsync(Url, DailySalesReportRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<DailySalesReportRS>();
        }
    }
}
