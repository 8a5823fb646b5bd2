/*
 * Deletes a role by posting a SOAP 1.1 envelope with the delete request as its body to the
 * security service. It reads the reply as RoleDeleteRsp, in a blocking and an awaitable form.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class SecurityRoleDeleteBinding {

		public const string ServiceServiceName = "SecurityService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";


		/// <summary>
		/// Read on every call, so reassigning it moves both methods to another endpoint.
		/// </summary>
		public string Url = "http://localhost:8080/kestrel/SecurityService";

		public RoleDeleteRsp Service(SoapClient client, RoleDeleteReq request,  SoapCallLogItem logItem, object state ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<RoleDeleteRsp>();
		}

		/// <summary>
		/// Passes the cancellation token through to SendAsync alongside the log item and state.
		/// </summary>
		public async Task<RoleDeleteRsp> ServiceAsync(SoapClient client, RoleDeleteReq request,  SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<RoleDeleteRsp>();
		}

	}

}
