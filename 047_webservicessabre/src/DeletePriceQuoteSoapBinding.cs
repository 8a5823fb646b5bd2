/*
 * Exposes the price-quote deletion call in four forms: blocking and awaited with a Security2
 * header, and blocking and awaited with a Security4 header. The static type of the security
 * argument selects the overload. Every method wraps the DeletePriceQuoteRQ as the envelope body
 * and attaches the message header ahead of the security header. It then posts to Url under
 * DeletePriceQuoteLLSRQ and deserializes the reply body as DeletePriceQuoteRS.
 */
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.sabre
{
    public class DeletePriceQuoteSoapBinding
    {

        public const string DeletePriceQuoteRQServiceName = "DeletePriceQuoteService";

        /// <summary>
        /// All four methods send this action. It is const, so other assemblies pick up a change
        /// only once recompiled.
        /// </summary>
        public const string DeletePriceQuoteRQSoapActionName = "DeletePriceQuoteLLSRQ";

        public string Url = "https://webservices.platform.sabre.com/websvc";

        public DeletePriceQuoteRS DeletePriceQuoteRQ(SimpleSOAPClient.SoapClient client, DeletePriceQuoteRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            // The header array is created per call, so Url is the only state shared by calls on
            // one instance.
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, DeletePriceQuoteRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<DeletePriceQuoteRS>();
        }

        public async System.Threading.Tasks.Task<DeletePriceQuoteRS> DeletePriceQuoteRQAsync(SimpleSOAPClient.SoapClient client, DeletePriceQuoteRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // ConfigureAwait(false) resumes without the caller's synchronization context, so
            // blocking on this task from such a context does not deadlock.
            var responseEnvelope = await client.SendAsync(Url, DeletePriceQuoteRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<DeletePriceQuoteRS>();
        }

        /// <remarks>Same call with the wsse security header (Security4) that carries the session token.</remarks>
        public DeletePriceQuoteRS DeletePriceQuoteRQ(global::SimpleSOAPClient.SoapClient client, DeletePriceQuoteRQ request, MessageHeader messageHeader, Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null)
        {
            // Headers keep the same order as the Security2 variant; only the security element's
            // type differs.
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = global::SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // The global:: prefixes bind these names to the SOAP library even if this namespace
            // gains types with the same names.
            var responseEnvelope = global::SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, DeletePriceQuoteRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<DeletePriceQuoteRS>();
        }

        /// <remarks>Same call with the wsse security header (Security4) that carries the session token.</remarks>
        public async global::System.Threading.Tasks.Task<DeletePriceQuoteRS> DeletePriceQuoteRQAsync(global::SimpleSOAPClient.SoapClient client, DeletePriceQuoteRQ request, MessageHeader messageHeader, Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null, global::System.Threading.CancellationToken ct = default)
        {
            // In this pair, state defaults to null and ct to default, so both can be left out. The
            // Security2 pair requires them.
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = global::SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // An omitted ct is an uncancellable token, so such a call cannot be aborted from the
            // caller's side.
            var responseEnvelope = await client.SendAsync(Url, DeletePriceQuoteRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<DeletePriceQuoteRS>();
        }
    }
}
