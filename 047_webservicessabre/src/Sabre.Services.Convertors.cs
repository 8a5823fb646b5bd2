/*
 * Sends a PassengerDetailsRQ as a SOAP 1.1 envelope and returns the PassengerDetailsRS read from
 * the reply body, in blocking and awaitable forms. Each call wraps the request with the message
 * header and security header, posts it to Url under the PassengerDetailsRQ action through the
 * supplied client, then deserializes the reply body. The only state the binding keeps is Url.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading.Tasks;
using System.Threading;

namespace webservices.sabre {
    public class PassengerDetailsSoapBinding {
        public const string PassengerDetailsRQServiceName = "PassengerDetailsService";
        public const string PassengerDetailsRQSoapActionName = "PassengerDetailsRQ";
        /// <summary>
        /// Url is a public mutable field, so each call goes to whatever value it holds when the
        /// request is sent.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
            
        public PassengerDetailsRS PassengerDetailsRQ(SoapClient client, PassengerDetailsRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // Headers are written in this order: message header first, then security.
            var headers = new SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, PassengerDetailsRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<PassengerDetailsRS>();
        }
            
        public async Task<PassengerDetailsRS> PassengerDetailsRQAsync(
            SoapClient client,
            PassengerDetailsRQ request,
            MessageHeader messageHeader, Security4 security4,
            SoapCallLogItem logItem,
            object state = null,
            CancellationToken ct = default(CancellationToken))
        {
            var headers = new SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // ConfigureAwait(false) keeps the continuation that deserializes the body from needing
            // the caller's synchronization context.
            var responseEnvelope = await client.SendAsync(Url, PassengerDetailsRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PassengerDetailsRS>();
        }
    }
}
