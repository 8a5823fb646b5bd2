/*
 * Voids a ticket through a SOAP call: a VoidTicketRQ goes to Url under the VoidTicketLLSRQ action,
 * and the reply body is read back as a VoidTicketRS. Two pairs of sync and async methods do the
 * same work and differ only in the type of security header sent with the message header, Security2
 * or Security4. The Security4 pair also defaults state to null and the cancellation token to
 * default. Every call builds its own envelope, so an instance keeps no state between calls except
 * Url.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using System.Threading.Tasks;

namespace webservices.sabre{
    
    
    public class VoidTicketSoapBinding {
        
        /// <summary>
        /// Every send reads this field, so changing it on an instance redirects all four methods.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public const string VoidTicketRQServiceName = "VoidTicketService";
        
        public const string VoidTicketRQSoapActionName = "VoidTicketLLSRQ";
        
        public VoidTicketRS VoidTicketRQ(SoapClient client, VoidTicketRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
            // The message header goes ahead of the security header in the envelope's header list,
            // and the Security4 overloads keep the same order.
            ISoapEnvelope requestEnvelope = EnvelopeHelpers
                .Body(SoapEnvelope.Prepare(), request)
                .WithHeaders(new SoapHeader[] { messageHeader, security2 }); 
            ISoapEnvelope responseEnvelope = client.Send(Url, VoidTicketRQSoapActionName, requestEnvelope, logItem, state);
            
            return responseEnvelope.Body<VoidTicketRS>();
        }

        public async Task<VoidTicketRS> VoidTicketRQAsync(SoapClient client, VoidTicketRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            ISoapEnvelope requestEnvelope = EnvelopeHelpers
                .Body(SoapEnvelope.Prepare(), request)
                .WithHeaders(new SoapHeader[] { messageHeader, security2 });
            ISoapEnvelope responseEnvelope = await client.SendAsync(Url, VoidTicketRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<VoidTicketRS>();
        }


        /// <remarks>Same call with the wsse security header (Security4) that carries the session token.</remarks>
        public VoidTicketRS VoidTicketRQ(global::SimpleSOAPClient.SoapClient client, VoidTicketRQ request, MessageHeader messageHeader, Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null)
        {
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = global::SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // This overload sends through the ClientHelpers.Send helper with the client passed as
            // an argument, while the Security2 overload calls client.Send directly. Both pass the
            // same URL, action, envelope, log item and state.
            var responseEnvelope = global::SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, VoidTicketRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<VoidTicketRS>();
        }

        /// <remarks>Same call with the wsse security header (Security4) that carries the session token.</remarks>
        public async global::System.Threading.Tasks.Task<VoidTicketRS> VoidTicketRQAsync(global::SimpleSOAPClient.SoapClient client, VoidTicketRQ request, MessageHeader messageHeader, Security4 security4, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null, global::System.Threading.CancellationToken ct = default)
        {
            var headers = new global::SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = global::SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // When ct is left at its default, the token can never signal cancellation, so this
            // call can't be cancelled through it.
            var responseEnvelope = await client.SendAsync(Url, VoidTicketRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<VoidTicketRS>();
        }
    }
}
