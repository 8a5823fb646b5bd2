/*
 * Posts an AirFareRulesReq to the AirService endpoint and deserializes the reply body as
 * AirFareRulesRsp. Both methods put the caller's SessionContext in as the single envelope header,
 * so a session must be supplied for every call. The blocking and awaitable forms differ only in
 * how they wait for the client, and the awaitable form also takes a cancellation token.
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

public class AirFareRulesBinding
{
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public AirFareRulesRsp Service(SoapClient client, AirFareRulesReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state)
	{
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<AirFareRulesRsp>(responseEnvelope);
	}

    public async Task<AirFareRulesRsp> ServiceAsync(SoapClient client, AirFareRulesReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		// With ConfigureAwait(false), the reply is parsed without returning to the caller's
		// captured context, so a caller that blocks on the task from that context does not
		// deadlock here.
		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<AirFareRulesRsp>(responseEnvelope);
	}
}
