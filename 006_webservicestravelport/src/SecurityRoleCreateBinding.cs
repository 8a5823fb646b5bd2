/*
 * Creates a role through the security service. The request is wrapped as the body of a SOAP 1.1
 * envelope, sent to Url with the security SOAP action, and the reply body is deserialized as
 * RoleCreateRsp.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class SecurityRoleCreateBinding {

		public const string ServiceServiceName = "SecurityService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SecurityService";


		public string Url = "http://localhost:8080/kestrel/SecurityService";

		/// <summary>
		/// Synchronous form; logItem and state are passed unchanged to client.Send for the client's
		/// own use.
		/// </summary>
		public RoleCreateRsp Service(SoapClient client, RoleCreateReq request,  SoapCallLogItem logItem, object state ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<RoleCreateRsp>();
		}

		public async Task<RoleCreateRsp> ServiceAsync(SoapClient client, RoleCreateReq request,  SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<RoleCreateRsp>();
		}

	}

}
