/*
 * Retrieves assignable resources from the security service. The request becomes the body of a SOAP
 * 1.1 envelope, the client posts it to Url with the security SOAP action, and the reply body is
 * read as AssignableResourcesRetrieveRsp. The blocking and awaitable methods build identical
 * envelopes.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class SecurityAssignableResourcesRetrieveBinding {

		public const string ServiceServiceName = "SecurityService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";


		public string Url = "http://localhost:8080/kestrel/SecurityService";

		/// <summary>
		/// Returns whatever Body&lt;T&gt; deserializes from the response envelope received from
		/// client.Send.
		/// </summary>
		public AssignableResourcesRetrieveRsp Service(SoapClient client, AssignableResourcesRetrieveReq request,  SoapCallLogItem logItem, object state ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<AssignableResourcesRetrieveRsp>();
		}

		public async Task<AssignableResourcesRetrieveRsp> ServiceAsync(SoapClient client, AssignableResourcesRetrieveReq request,  SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<AssignableResourcesRetrieveRsp>();
		}

	}

}
