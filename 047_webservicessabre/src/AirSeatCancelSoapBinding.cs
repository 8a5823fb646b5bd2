/*
 * Wraps the seat-cancel operation as four methods in two pairs, blocking and awaited. One pair
 * takes a Security2 header and the other a Security4 header, and the compiler picks the pair from
 * the static type of the security argument. Every method builds the envelope with the request as
 * body and the message header ahead of the security header. Each sends the envelope to Url under
 * AirSeatCancelLLSRQ and deserializes the reply body as AirSeatCancelRS.
 */
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.sabre
{
    public class AirSeatCancelSoapBinding
    {

        public const string AirSeatCancelRQServiceName = "AirSeatCancelService";

        public const string AirSeatCancelRQSoapActionName = "AirSeatCancelLLSRQ";

        /// <summary>
        /// Url is the only per-instance setting. All four methods read it at call time, so changing
        /// it affects calls made afterwards.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";

        public AirSeatCancelRS AirSeatCancelRQ(SimpleSOAPClient.SoapClient client, AirSeatCancelRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            // A new header array is built per call, so concurrent calls on one instance share
            // nothing but Url.
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, AirSeatCancelRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirSeatCancelRS>();
        }

        public async System.Threading.Tasks.Task<AirSeatCancelRS> AirSeatCancelRQAsync(SimpleSOAPClient.SoapClient client, AirSeatCancelRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, AirSeatCancelRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirSeatCancelRS>();
        }

        /// <remarks>Same call with the wsse security header (Security4) that carries the session token.</remarks>
        public AirSeatCancelRS AirSeatCancelRQ(global::SimpleSOAPClient.SoapClient client, AirSeatCancelRQ request, MessageHeader messageHeader, Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null)
        {
            // The header order matches the Security2 overloads, so the only difference between the
            // variants is the security element.
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = global::SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // The global:: qualification keeps these names bound to the SOAP library even if a
            // same-named type is added to this namespace.
            var responseEnvelope = global::SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, AirSeatCancelRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirSeatCancelRS>();
        }

        /// <remarks>Same call with the wsse security header (Security4) that carries the session token.</remarks>
        public async global::System.Threading.Tasks.Task<AirSeatCancelRS> AirSeatCancelRQAsync(global::SimpleSOAPClient.SoapClient client, AirSeatCancelRQ request, MessageHeader messageHeader, Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null, global::System.Threading.CancellationToken ct = default)
        {
            // In this pair, state and ct have defaults and may be omitted. The Security2 pair
            // requires both.
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = global::SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // When ct is left at default it is an uncancellable token, so a caller who omits it
            // cannot abort the request.
            var responseEnvelope = await client.SendAsync(Url, AirSeatCancelRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirSeatCancelRS>();
        }
    }
}
