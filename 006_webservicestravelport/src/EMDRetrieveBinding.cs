using System;
using System.Threading.Tasks;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace webservices.travelport
{
    /// <summary>
    /// Binding for EMDRetrieve, which looks up an electronic miscellaneous document by its number.
    /// </summary>
    public class EMDRetrieveBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        /// <summary>
        /// Per-instance endpoint; the SOAP action remains the shared AirService constant.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">The EMDRetrieve request. Using the EMD Number as input it returns the details of the EMD.</param>;
        public EMDRetrieveRsp Service(SoapClient client, EMDRetrieveReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // Synchronous retrieval; logItem and state are passed unchanged to the client for
            // logging.
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<EMDRetrieveRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">The EMDRetrieve request. Using the EMD Number as input it returns the details of the EMD.</param>;
        public async Task<EMDRetrieveRsp> ServiceAsync(SoapClient client, EMDRetrieveReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // The token lets callers abandon a slow lookup; the body is deserialized after the
            // await completes.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<EMDRetrieveRsp>();
        }
    }
}
