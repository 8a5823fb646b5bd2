/*
 * Modifies a role through the security service by sending the modify request as the body of a SOAP
 * 1.1 envelope, with no header, to Url. It returns the reply body typed as RoleModifyRsp.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class SecurityRoleModifyBinding {

		public const string ServiceServiceName = "SecurityService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";


		public string Url = "http://localhost:8080/kestrel/SecurityService";

		/// <summary>
		/// Blocks on client.Send, then deserializes the response envelope's body.
		/// </summary>
		public RoleModifyRsp Service(SoapClient client, RoleModifyReq request,  SoapCallLogItem logItem, object state ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<RoleModifyRsp>();
		}

		/// <summary>
		/// Awaitable version; ConfigureAwait(false) means the body read after the await need not
		/// run on the caller's context.
		/// </summary>
		public async Task<RoleModifyRsp> ServiceAsync(SoapClient client, RoleModifyReq request,  SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<RoleModifyRsp>();
		}

	}

}
