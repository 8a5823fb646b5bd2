namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Queue removal binding on the shared queue endpoint and SOAPAction. Changing Url on one instance
/// leaves every other binding untouched.
/// </summary>
public class GdsQueueRemoveServiceBinding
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
	public GdsQueueRemoveRsp Service(
		SoapClient client,
		GdsQueueRemoveReq request,
		SoapCallLogItem logItem,
		object state)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// Url is read per call, so the field can be repointed between calls without recreating the
		// binding.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// Reads the body as GdsQueueRemoveRsp. This type has to match the element the service
		// returns.
		return responseEnvelope.Body<GdsQueueRemoveRsp>();
	}



	/// <summary>Client side of Service service, async.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The task with a SOAP response.</returns>
	public async Task<GdsQueueRemoveRsp> ServiceAsync(
		SoapClient client,
		GdsQueueRemoveReq request,
		SoapCallLogItem logItem,
		object state,
		CancellationToken ct)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// ConfigureAwait(false) lets the continuation run on any thread, so it avoids deadlocks
		// when callers block on the task.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<GdsQueueRemoveRsp>();
	}
}
