namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Record import binding that shares the record service endpoint and SOAPAction with retrieve,
/// search, modify and cancel. The body element selects the import operation.
/// </summary>
public class UniversalRecordImportServiceBinding
{


	/// <summary>Service name.</summary>
	public const string ServiceServiceName = "UniversalRecordImportService";



	/// <summary>Service SOAPAction.</summary>
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UniversalRecordService";



	/// <summary>The URL of endpoint.</summary>
	public string Url = "http://localhost:8080/kestrel/UniversalRecordService";



	/// <summary>Client side of Service service.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="supportedVersions">The supported versions.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <returns>The SOAP response.</returns>
	public UniversalRecordImportRsp Service(
		SoapClient client,
		UniversalRecordImportReq request,
		SupportedVersions supportedVersions,
		SoapCallLogItem logItem,
		object state)
	{
		// Attaches only the SupportedVersions header. Import takes no session context, unlike
		// modify on the same endpoint.
		var requestEnvelope = SoapEnvelope
			.Prepare(SoapProtocolVersion.Default)
			.Body(request)
			.WithHeaders(
				supportedVersions);

		// Url is read at call time, so reassigning it redirects later imports without affecting
		// other bindings.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// Deserializes into UniversalRecordImportRsp.
		return responseEnvelope.Body<UniversalRecordImportRsp>();
	}



	/// <summary>Client side of Service service, async.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="supportedVersions">The supported versions.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The task with a SOAP response.</returns>
	public async Task<UniversalRecordImportRsp> ServiceAsync(
		SoapClient client,
		UniversalRecordImportReq request,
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

		// The token ct cancels the pending send. ConfigureAwait(false) avoids resuming on a
		// captured context.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<UniversalRecordImportRsp>();
	}
}
