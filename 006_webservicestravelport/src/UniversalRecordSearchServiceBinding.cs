namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Its ServiceServiceName differs from that of retrieve, yet the SOAPAction and default Url are the
/// same record service address. The body type therefore distinguishes the operation.
/// </summary>
public class UniversalRecordSearchServiceBinding
{


	/// <summary>Service name.</summary>
	public const string ServiceServiceName = "UniversalRecordSearchService";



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
	public UniversalRecordSearchRsp Service(
		SoapClient client,
		UniversalRecordSearchReq request,
		SoapCallLogItem logItem,
		object state)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// Sends with no session or version headers, unlike retrieve and modify on the same
		// endpoint.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// Deserializes the body into UniversalRecordSearchRsp.
		return responseEnvelope.Body<UniversalRecordSearchRsp>();
	}



	/// <summary>Client side of Service service, async.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The task with a SOAP response.</returns>
	public async Task<UniversalRecordSearchRsp> ServiceAsync(
		SoapClient client,
		UniversalRecordSearchReq request,
		SoapCallLogItem logItem,
		object state,
		CancellationToken ct)
	{
		var requestEnvelope =
			SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);

		// The token ct is forwarded to SendAsync. ConfigureAwait(false) keeps the continuation off
		// the caller's context.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<UniversalRecordSearchRsp>();
	}
}
