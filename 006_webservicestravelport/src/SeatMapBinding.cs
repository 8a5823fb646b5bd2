/*
 * Requests a seat map from the AirService endpoint: a SeatMapReq is sent with the caller's
 * SessionContext as the sole header, and the reply body is returned as SeatMapRsp. Service blocks
 * on the client, while ServiceAsync awaits it with a cancellation token. Otherwise the two methods
 * are identical.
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

public class SeatMapBinding
{
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public SeatMapRsp Service(SoapClient client, SeatMapReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state)
	{
        // The session context is wrapped in a one-element header array because WithHeaders takes
        // an array; the request itself stays in the body.
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<SeatMapRsp>(responseEnvelope);
	}

    public async Task<SeatMapRsp> ServiceAsync(SoapClient client, SeatMapReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<SeatMapRsp>(responseEnvelope);
	}
}
