/*
 * Exposes the ticketing operation as four methods. There is a blocking and an awaited call for the
 * Security2 header, and the same two for the Security4 header. Overloads are chosen by the static
 * type of the security argument. In each method, the AirTicketRQ is placed in the envelope body
 * and the message and security headers are attached in that order. The envelope is posted to Url
 * with the AirTicketLLSRQ action, and the reply body is read as AirTicketRS.
 */
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.sabre
{
    public class AirTicketSoapBinding
    {

        public const string AirTicketRQServiceName = "AirTicketService";

        /// <summary>
        /// All four methods send this action. It is const, so other assemblies see a change only
        /// after they recompile.
        /// </summary>
        public const string AirTicketRQSoapActionName = "AirTicketLLSRQ";

        public string Url = "https://webservices.platform.sabre.com/websvc";

        public AirTicketRS AirTicketRQ(SimpleSOAPClient.SoapClient client, AirTicketRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            // The header array is local to the call, so no request state is kept between calls or
            // shared across threads.
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, AirTicketRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirTicketRS>();
        }

        public async System.Threading.Tasks.Task<AirTicketRS> AirTicketRQAsync(SimpleSOAPClient.SoapClient client, AirTicketRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // ConfigureAwait(false) resumes off the caller's context, which avoids a deadlock when
            // a caller blocks on this task from a UI or single-threaded context.
            var responseEnvelope = await client.SendAsync(Url, AirTicketRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirTicketRS>();
        }

        /// <remarks>Same call with the wsse security header (Security4) that carries the session token.</remarks>
        public AirTicketRS AirTicketRQ(global::SimpleSOAPClient.SoapClient client, AirTicketRQ request, MessageHeader messageHeader, Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null)
        {
            // The message header still comes first; only the security element's type differs from
            // the Security2 overload.
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = global::SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // Fully qualified names bind these calls to the SOAP library regardless of other types
            // named alike in this namespace.
            var responseEnvelope = global::SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, AirTicketRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirTicketRS>();
        }

        /// <remarks>Same call with the wsse security header (Security4) that carries the session token.</remarks>
        public async global::System.Threading.Tasks.Task<AirTicketRS> AirTicketRQAsync(global::SimpleSOAPClient.SoapClient client, AirTicketRQ request, MessageHeader messageHeader, Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null, global::System.Threading.CancellationToken ct = default)
        {
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = global::SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // ct defaults to an uncancellable token, so only callers that pass one can abort the
            // send.
            var responseEnvelope = await client.SendAsync(Url, AirTicketRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirTicketRS>();
        }
    }
}
