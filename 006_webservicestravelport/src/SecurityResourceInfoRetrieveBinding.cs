/*
 * Sends a resource info retrieval request to the security service as a SOAP 1.1 envelope without a
 * session header. It returns the reply body as ResourceInfoRetrieveRsp, either blocking or
 * asynchronously.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class SecurityResourceInfoRetrieveBinding {

		public const string ServiceServiceName = "SecurityService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";


		/// <summary>
		/// Mutable endpoint address used by both methods; the SOAP action constant is sent
		/// unchanged whatever this field holds.
		/// </summary>
		public string Url = "http://localhost:8080/kestrel/SecurityService";

		public ResourceInfoRetrieveRsp Service(SoapClient client, ResourceInfoRetrieveReq request,  SoapCallLogItem logItem, object state ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<ResourceInfoRetrieveRsp>();
		}

		/// <summary>
		/// ConfigureAwait(false) keeps the deserialization after the await off the caller's
		/// synchronization context.
		/// </summary>
		public async Task<ResourceInfoRetrieveRsp> ServiceAsync(SoapClient client, ResourceInfoRetrieveReq request,  SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<ResourceInfoRetrieveRsp>();
		}

	}

}
