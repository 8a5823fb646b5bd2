namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Record retrieval binding. It is one of two bindings shown here that send both session and
/// version headers, and it shares its endpoint with search, import, modify and cancel.
/// </summary>
public class UniversalRecordRetrieveServiceBinding
{


	/// <summary>Service name.</summary>
	public const string ServiceServiceName = "UniversalRecordService";



	/// <summary>Service SOAPAction.</summary>
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UniversalRecordService";



	/// <summary>The URL of endpoint.</summary>
	public string Url = "http://localhost:8080/kestrel/UniversalRecordService";



	/// <summary>Client side of Service service.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="sessionContext">The session context.</param>
	/// <param name="supportedVersions">The supported versions.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <returns>The SOAP response.</returns>
	public UniversalRecordRetrieveRsp Service(
		SoapClient client,
		UniversalRecordRetrieveReq request,
		SessionContext sessionContext,
		SupportedVersions supportedVersions,
		SoapCallLogItem logItem,
		object state)
	{
		// Headers are attached in the given order, session context then supported versions. Both
		// come from the caller on every call, because this binding keeps no session state.
		var requestEnvelope = SoapEnvelope
			.Prepare(SoapProtocolVersion.Default)
			.Body(request)
			.WithHeaders(
				sessionContext,
				supportedVersions);

		// Url and the SOAPAction constant start out equal, but only Url can be changed per
		// instance.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// Reads the reply as UniversalRecordRetrieveRsp. The generic argument fixes the expected
		// body type.
		return responseEnvelope.Body<UniversalRecordRetrieveRsp>();
	}



	/// <summary>Client side of Service service, async.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="sessionContext">The session context.</param>
	/// <param name="supportedVersions">The supported versions.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The task with a SOAP response.</returns>
	public async Task<UniversalRecordRetrieveRsp> ServiceAsync(
		SoapClient client,
		UniversalRecordRetrieveReq request,
		SessionContext sessionContext,
		SupportedVersions supportedVersions,
		SoapCallLogItem logItem,
		object state,
		CancellationToken ct)
	{
		// Builds the same two headers as the sync form. Keep the two forms in step when either is
		// edited.
		var requestEnvelope = SoapEnvelope
			.Prepare(SoapProtocolVersion.Default)
			.Body(request)
			.WithHeaders(
				sessionContext,
				supportedVersions);

		// ConfigureAwait(false) lets the continuation run off the captured context.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<UniversalRecordRetrieveRsp>();
	}
}
