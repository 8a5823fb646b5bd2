namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Shares its endpoint and SOAPAction with the other queue bindings. Only the body element type
/// tells the operations apart on the wire.
/// </summary>
public class GdsQueuePlaceServiceBinding
{


	/// <summary>Service name.</summary>
	public const string ServiceServiceName = "GdsQueueService";



	/// <summary>Service SOAPAction.</summary>
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/GdsQueueService";



	/// <summary>The URL of endpoint.</summary>
	public string Url = "http://localhost:8080/kestrel/GdsQueueService";



	/// <summary>Client side of Service service.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="supportedVersions">The supported versions.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <returns>The SOAP response.</returns>
	public GdsQueuePlaceRsp Service(
		SoapClient client,
		GdsQueuePlaceReq request,
		SupportedVersions supportedVersions,
		SoapCallLogItem logItem,
		object state)
	{
		// SupportedVersions is attached as a SOAP header beside the body. Callers supply it on
		// every call, since this binding keeps no header state between calls.
		var requestEnvelope = SoapEnvelope
			.Prepare(SoapProtocolVersion.Default)
			.Body(request)
			.WithHeaders(
				supportedVersions);

		// Url is read at call time, so assigning the field between calls redirects later requests
		// without rebuilding the binding.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// Deserializes the body as GdsQueuePlaceRsp. The expected type is fixed by the generic
		// argument, not inferred from the response.
		return responseEnvelope.Body<GdsQueuePlaceRsp>();
	}



	/// <summary>Client side of Service service, async.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="supportedVersions">The supported versions.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The task with a SOAP response.</returns>
	public async Task<GdsQueuePlaceRsp> ServiceAsync(
		SoapClient client,
		GdsQueuePlaceReq request,
		SupportedVersions supportedVersions,
		SoapCallLogItem logItem,
		object state,
		CancellationToken ct)
	{
		var requestEnvelope = SoapEnvelope
			.Prepare(SoapProtocolVersion.Default)
			.Body(request)
			.WithHeaders(
				supportedVersions);

		// ConfigureAwait(false) keeps the continuation off any captured context, so blocking
		// callers avoid waiting on their own context.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<GdsQueuePlaceRsp>();
	}
}
