/*
 * Calls the security service over SOAP 1.1 to retrieve the roles an agent can be assigned, posting
 * the request as the envelope body to Url with the security service SOAP action. No session header
 * is attached, and both methods return the response body deserialized as
 * AgentAssignableRolesRetrieveRsp.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class SecurityAgentAssignableRolesRetrieveBinding {

		public const string ServiceServiceName = "SecurityService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";


		public string Url = "http://localhost:8080/kestrel/SecurityService";

		public AgentAssignableRolesRetrieveRsp Service(SoapClient client, AgentAssignableRolesRetrieveReq request,  SoapCallLogItem logItem, object state ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<AgentAssignableRolesRetrieveRsp>();
		}

		/// <summary>
		/// Asynchronous twin of Service; because of ConfigureAwait(false), the await resumes
		/// without the caller's context.
		/// </summary>
		public async Task<AgentAssignableRolesRetrieveRsp> ServiceAsync(SoapClient client, AgentAssignableRolesRetrieveReq request,  SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<AgentAssignableRolesRetrieveRsp>();
		}

	}

}
