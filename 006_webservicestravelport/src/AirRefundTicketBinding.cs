/*
 * Sends an AirRefundReq as the sole body of a header-less envelope to the AirService endpoint and
 * returns the body of the reply as AirRefundRsp. Service and ServiceAsync build identical
 * envelopes; the awaitable one forwards a cancellation token as well.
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

public class AirRefundTicketBinding
{
	/// <summary>
	/// Url can be changed on each instance to reach another host, but the SOAP action constant
	/// keeps its value.
	/// </summary>
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public AirRefundRsp Service(SoapClient client, AirRefundReq request, SoapCallLogItem logItem, object state)
	{
		var requestEnvelope = SoapEnvelope.Prepare().Body(request);
		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<AirRefundRsp>(responseEnvelope);
	}

    public async Task<AirRefundRsp> ServiceAsync(SoapClient client, AirRefundReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
		var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request);

		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<AirRefundRsp>(responseEnvelope);
	}
}
