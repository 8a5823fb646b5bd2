namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Queue exit binding that shares the queue endpoint and SOAPAction. Url is a per-instance field
/// that defaults to the same address as the action.
/// </summary>
public class GdsExitQueueServiceBinding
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
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <returns>The SOAP response.</returns>
	public GdsExitQueueRsp Service(
		SoapClient client,
		GdsExitQueueReq request,
		SoapCallLogItem logItem,
		object state)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// The sync and async forms build identical envelopes. Any header added to one must also be
		// added to the other to keep them equivalent.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// Deserializes the body into GdsExitQueueRsp, which is the type returned to the caller.
		return responseEnvelope.Body<GdsExitQueueRsp>();
	}



	/// <summary>Client side of Service service, async.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The task with a SOAP response.</returns>
	public async Task<GdsExitQueueRsp> ServiceAsync(
		SoapClient client,
		GdsExitQueueReq request,
		SoapCallLogItem logItem,
		object state,
		CancellationToken ct)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// ConfigureAwait(false) is used so the await does not marshal back to a UI or request
		// context.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<GdsExitQueueRsp>();
	}
}
