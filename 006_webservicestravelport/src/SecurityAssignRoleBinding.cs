/*
 * Submits a role assignment request to the security service as a SOAP 1.1 call, with the request
 * as the envelope body and no header. It returns the assign-role response read from the reply.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class SecurityAssignRoleBinding {

		public const string ServiceServiceName = "SecurityService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";


		/// <summary>
		/// Defaults to the security service endpoint; the field is read when each call is made, so
		/// it can be reassigned between calls.
		/// </summary>
		public string Url = "http://localhost:8080/kestrel/SecurityService";

		public AssignRoleRsp Service(SoapClient client, AssignRoleReq request,  SoapCallLogItem logItem, object state ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<AssignRoleRsp>();
		}

		/// <summary>
		/// Uses the same envelope and endpoint as Service, and the cancellation token is forwarded
		/// to SendAsync.
		/// </summary>
		public async Task<AssignRoleRsp> ServiceAsync(SoapClient client, AssignRoleReq request,  SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<AssignRoleRsp>();
		}

	}

}
