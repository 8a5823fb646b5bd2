namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Record cancel binding on the shared record service endpoint and SOAPAction. It has its own
/// ServiceServiceName, which does not affect what is sent.
/// </summary>
public class UniversalRecordCancelServiceBinding
{


	/// <summary>Service name.</summary>
	public const string ServiceServiceName = "UniversalRecordCancelService";



	/// <summary>Service SOAPAction.</summary>
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UniversalRecordService";



	/// <summary>The URL of endpoint.</summary>
	public string Url = "http://localhost:8080/kestrel/UniversalRecordService";



	/// <summary>Client side of Service service.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <returns>The SOAP response.</returns>
	public UniversalRecordCancelRsp Service(
		SoapClient client,
		UniversalRecordCancelReq request,
		SoapCallLogItem logItem,
		object state)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// Sends with no SOAP headers. Only modify and retrieve add a session context on this
		// endpoint.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// Deserializes the body into UniversalRecordCancelRsp, which is the value returned to the
		// caller.
		return responseEnvelope.Body<UniversalRecordCancelRsp>();
	}



	/// <summary>Client side of Service service, async.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The task with a SOAP response.</returns>
	public async Task<UniversalRecordCancelRsp> ServiceAsync(
		SoapClient client,
		UniversalRecordCancelReq request,
		SoapCallLogItem logItem,
		object state,
		CancellationToken ct)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// The token ct is forwarded to SendAsync, and ConfigureAwait(false) avoids resuming on the
		// caller's context.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<UniversalRecordCancelRsp>();
	}
}
