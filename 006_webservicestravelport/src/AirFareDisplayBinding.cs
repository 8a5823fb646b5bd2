/*
 * Sends an AirFareDisplayReq to the AirService endpoint with the caller's SessionContext as the
 * only SOAP header, and returns the reply body as AirFareDisplayRsp. Service blocks on
 * client.Send, while ServiceAsync awaits client.SendAsync with a cancellation token. Apart from
 * that, the two build the same envelope, use the same Url and SOAP action, and pass the log item
 * and state straight through.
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

public class AirFareDisplayBinding
{
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public AirFareDisplayRsp Service(SoapClient client, AirFareDisplayReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state)
	{
        // SessionContext goes into a one-element SoapHeader array because WithHeaders takes an
        // array of headers.
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<AirFareDisplayRsp>(responseEnvelope);
	}

    public async Task<AirFareDisplayRsp> ServiceAsync(SoapClient client, AirFareDisplayReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<AirFareDisplayRsp>(responseEnvelope);
	}
}
