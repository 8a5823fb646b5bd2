/*
 * Sends a ContextChangeRQ as the body of a SOAP envelope and returns the reply body as
 * ContextChangeRS, either blocking or awaited. Both methods attach the message header ahead of the
 * security header and post to Url with the ContextChangeLLSRQ action. The only instance state is
 * Url, read on each call.
 */
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.sabre
{
    public class ContextChangeSoapBinding
    {

        public const string ContextChangeRQServiceName = "ContextChangeService";

        /// <summary>
        /// Being const, this value is compiled into callers in other assemblies, so changing it
        /// needs those callers rebuilt.
        /// </summary>
        public const string ContextChangeRQSoapActionName = "ContextChangeLLSRQ";

        public string Url = "https://webservices.platform.sabre.com/websvc";

        public ContextChangeRS ContextChangeRQ(SimpleSOAPClient.SoapClient client, ContextChangeRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            // Each call builds its own header array, so two calls on one instance share only Url.
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, ContextChangeRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<ContextChangeRS>();
        }

        public async System.Threading.Tasks.Task<ContextChangeRS> ContextChangeRQAsync(SimpleSOAPClient.SoapClient client, ContextChangeRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // ConfigureAwait(false) lets the response be read without resuming on the caller's
            // synchronization context.
            var responseEnvelope = await client.SendAsync(Url, ContextChangeRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<ContextChangeRS>();
        }
    }
}
