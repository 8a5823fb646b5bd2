namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Binding for advancing to the next queue item. It uses the same endpoint and SOAPAction as the
/// other queue operations, so the body type routes it.
/// </summary>
public class GdsNextOnQueueServiceBinding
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
	public GdsNextOnQueueRsp Service(
		SoapClient client,
		GdsNextOnQueueReq request,
		SoapCallLogItem logItem,
		object state)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// No SOAP headers are attached. The envelope holds only the request body.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// The reply must hold a GdsNextOnQueueRsp body to be read as that type.
		return responseEnvelope.Body<GdsNextOnQueueRsp>();
	}



	/// <summary>Client side of Service service, async.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The task with a SOAP response.</returns>
	public async Task<GdsNextOnQueueRsp> ServiceAsync(
		SoapClient client,
		GdsNextOnQueueReq request,
		SoapCallLogItem logItem,
		object state,
		CancellationToken ct)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// The token ct reaches SendAsync, so cancelling abandons the outstanding call. The body is
		// then never read.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<GdsNextOnQueueRsp>();
	}
}
