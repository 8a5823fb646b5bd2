namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Unlike the other queue bindings, this one uses a distinct agent list endpoint and SOAPAction,
/// while its ServiceServiceName stays the shared queue name.
/// </summary>
public class GdsQueueAgentListServiceBinding
{


	/// <summary>Service name.</summary>
	public const string ServiceServiceName = "GdsQueueService";



	/// <summary>Service SOAPAction.</summary>
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/GdsQueueAgentListService";



	/// <summary>The URL of endpoint.</summary>
	public string Url = "http://localhost:8080/kestrel/GdsQueueAgentListService";



	/// <summary>Client side of Service service.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <returns>The SOAP response.</returns>
	public GdsQueueAgentListRsp Service(
		SoapClient client,
		GdsQueueAgentListReq request,
		SoapCallLogItem logItem,
		object state)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// The action sent is the agent list constant, not the shared queue one. Keep it consistent
		// with Url when repointing.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// Deserializes into GdsQueueAgentListRsp.
		return responseEnvelope.Body<GdsQueueAgentListRsp>();
	}



	/// <summary>Client side of Service service, async.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The task with a SOAP response.</returns>
	public async Task<GdsQueueAgentListRsp> ServiceAsync(
		SoapClient client,
		GdsQueueAgentListReq request,
		SoapCallLogItem logItem,
		object state,
		CancellationToken ct)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// ConfigureAwait(false) avoids resuming on the caller's context. Cancellation flows
		// through ct into the send.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<GdsQueueAgentListRsp>();
	}
}
