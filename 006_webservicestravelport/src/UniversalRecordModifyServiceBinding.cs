namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Record modify binding. Like retrieve, it needs both a session context and supported versions on
/// every call, passed in by the caller.
/// </summary>
public class UniversalRecordModifyServiceBinding
{


	/// <summary>Service name.</summary>
	public const string ServiceServiceName = "UniversalRecordModifyService";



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
	public UniversalRecordModifyRsp Service(
		SoapClient client,
		UniversalRecordModifyReq request,
		SessionContext sessionContext,
		SupportedVersions supportedVersions,
		SoapCallLogItem logItem,
		object state)
	{
		// Session context is attached before supported versions, the same order retrieve uses. The
		// sync and async forms must keep the same headers.
		var requestEnvelope = SoapEnvelope
			.Prepare(SoapProtocolVersion.Default)
			.Body(request)
			.WithHeaders(
				sessionContext,
				supportedVersions);

		// The SOAPAction is the shared record service constant, so only the body type marks this
		// request as a modify.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// Reads the reply strictly as UniversalRecordModifyRsp.
		return responseEnvelope.Body<UniversalRecordModifyRsp>();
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
	public async Task<UniversalRecordModifyRsp> ServiceAsync(
		SoapClient client,
		UniversalRecordModifyReq request,
		SessionContext sessionContext,
		SupportedVersions supportedVersions,
		SoapCallLogItem logItem,
		object state,
		CancellationToken ct)
	{
		var requestEnvelope = SoapEnvelope
			.Prepare(SoapProtocolVersion.Default)
			.Body(request)
			.WithHeaders(
				sessionContext,
				supportedVersions);

		// ConfigureAwait(false) keeps the continuation free of any synchronization context, and ct
		// is forwarded to the send.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<UniversalRecordModifyRsp>();
	}
}
