/*
 * Sends an AgencyServiceFeeCreateReq over SOAP and returns the AgencyServiceFeeCreateRsp, through
 * a blocking Service and an awaitable ServiceAsync that do the same three steps. Each wraps the
 * request as the body of an envelope with no headers, posts it through the caller's SoapClient to
 * Url under a fixed SOAP action, and reads the reply body back as the response type. The log item
 * and state object go to the client unchanged.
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

public class AgencyCreateServiceFeeBinding
{
	public string Url = "http://localhost:8080/kestrel/AgencyFeeService";
	public const string ServiceServiceName = "AgencyFeeService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AgencyFeeService";
	
	public AgencyServiceFeeCreateRsp Service(SoapClient client, AgencyServiceFeeCreateReq request, SoapCallLogItem logItem, object state)
	{
		var requestEnvelope = SoapEnvelope.Prepare().Body(request);
		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<AgencyServiceFeeCreateRsp>(responseEnvelope);
	}

    public async Task<AgencyServiceFeeCreateRsp> ServiceAsync(SoapClient client, AgencyServiceFeeCreateReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
		var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request);

		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<AgencyServiceFeeCreateRsp>(responseEnvelope);
	}
}
