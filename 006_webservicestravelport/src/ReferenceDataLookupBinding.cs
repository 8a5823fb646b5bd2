/*
 * Wraps a reference data search request in a SOAP envelope with only a body, sends it through a
 * caller-supplied SoapClient to Url with a fixed SOAP action, and reads a typed
 * ReferenceDataSearchRsp from the reply body. The sync and async methods follow the same steps.
 * Url is a public instance field read on each call, so callers can repoint it before sending.
 */
namespace webservices.travelport;

using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// Reference data lookup binding (carriers, equipment, locations); it sends no SOAP headers.
/// </summary>
public class ReferenceDataLookupBinding
{
	public string Url = "http://localhost:8080/kestrel/ReferenceDataLookupService";
	public const string ServiceServiceName = "ReferenceDataLookupService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/ReferenceDataLookupService";

	public ReferenceDataSearchRsp Service(SoapClient client, ReferenceDataSearchReq request, SoapCallLogItem logItem, object state = null)
	{
		var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request);

		var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<ReferenceDataSearchRsp>(responseEnvelope);
	}

	public async Task<ReferenceDataSearchRsp> ServiceAsync(SoapClient client, ReferenceDataSearchReq request, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
	{
		var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request);

		// ConfigureAwait(false) keeps the continuation off the caller's synchronization context,
		// and ct is passed straight through to the send.
		var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
		return EnvelopeHelpers.Body<ReferenceDataSearchRsp>(responseEnvelope);
	}
}
