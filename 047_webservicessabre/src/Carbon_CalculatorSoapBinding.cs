/*
 * Maps a Carbon_CalculatorRQ onto one SOAP exchange and the reply body onto Carbon_CalculatorRS,
 * either blocking or awaited. Both methods put the request in the body, add the message header and
 * then the security header, and send to Url under the action constant. Url is the only instance
 * state.
 */
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.sabre
{
    public class Carbon_CalculatorSoapBinding
    {

        public const string Carbon_CalculatorRQServiceName = "Carbon_CalculatorRQService";

        /// <summary>
        /// This action string is what goes on the wire. It differs from the service-name constant
        /// above, and both methods use only this one.
        /// </summary>
        public const string Carbon_CalculatorRQSoapActionName = "OTA";

        /// <summary>
        /// Because Url is a public field, each instance can target its own endpoint. The new value
        /// applies from the next call on.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";

        public Carbon_CalculatorRS Carbon_CalculatorRQ(SimpleSOAPClient.SoapClient client, Carbon_CalculatorRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, Carbon_CalculatorRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<Carbon_CalculatorRS>();
        }

        public async System.Threading.Tasks.Task<Carbon_CalculatorRS> Carbon_CalculatorRQAsync(SimpleSOAPClient.SoapClient client, Carbon_CalculatorRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // ConfigureAwait(false) keeps the deserialization that follows off the caller's
            // synchronization context.
            var responseEnvelope = await client.SendAsync(Url, Carbon_CalculatorRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<Carbon_CalculatorRS>();
        }
    }
}
