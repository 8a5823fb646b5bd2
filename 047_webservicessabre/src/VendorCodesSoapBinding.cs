/*
 * Sends a VendorCodesRQ as a SOAP call to the endpoint in Url and returns the VendorCodesRS read
 * from the reply body, either blocking or asynchronously. Each call builds a new envelope with the
 * request as its body, the message header first and the security header second. It then posts the
 * envelope under the VendorCodesLLSRQ action through the SoapClient the caller passes in.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using System.Threading.Tasks;

namespace webservices.sabre{
    
    
    public class VendorCodesSoapBinding {
        
        /// <summary>
        /// This field is public and writable, and both methods read it at send time, so setting it
        /// on an instance redirects later calls from that instance.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public const string VendorCodesRQServiceName = "VendorCodesService";
        
        public const string VendorCodesRQSoapActionName = "VendorCodesLLSRQ";
        
        public VendorCodesRS VendorCodesRQ(SoapClient client,VendorCodesRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
            ISoapEnvelope requestEnvelope = EnvelopeHelpers
                .Body(SoapEnvelope.Prepare(), request)
                .WithHeaders(new SoapHeader[] { messageHeader, security2 }); 
            ISoapEnvelope responseEnvelope = client.Send(Url, VendorCodesRQSoapActionName, requestEnvelope, logItem, state);
            
            return responseEnvelope.Body<VendorCodesRS>();
        }

        public async Task<VendorCodesRS> VendorCodesRQAsync(SoapClient client, VendorCodesRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            ISoapEnvelope requestEnvelope = EnvelopeHelpers
                .Body(SoapEnvelope.Prepare(), request)
                .WithHeaders(new SoapHeader[] { messageHeader, security2 });
            // ConfigureAwait(false) lets the code that reads the body continue without returning
            // to the caller's synchronization context.
            ISoapEnvelope responseEnvelope = await client.SendAsync(Url, VendorCodesRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<VendorCodesRS>();
        }

    }
}
