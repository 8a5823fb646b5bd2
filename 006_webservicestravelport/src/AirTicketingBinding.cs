/*
 * Sends an AirTicketingReq to the AirService endpoint in an envelope with no headers and returns
 * the reply body as AirTicketingRsp. The caller provides the SoapClient, log item and state.
 * Service waits for the reply by blocking, and ServiceAsync awaits it and can be cancelled through
 * its token.
 */
namespace webservices.travelport;

using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

public class AirTicketingBinding
{
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public AirTicketingRsp Service(SoapClient client, AirTicketingReq request, SoapCallLogItem logItem, object state)
	{
		var requestEnvelope = SoapEnvelope.Prepare().Body(request);
		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<AirTicketingRsp>(responseEnvelope);
	}

    public async Task<AirTicketingRsp> ServiceAsync(SoapClient client, AirTicketingReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
		var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request);

		// ConfigureAwait(false) means the continuation does not need the caller's captured context
		// to finish.
		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<AirTicketingRsp>(responseEnvelope);
	}
}
