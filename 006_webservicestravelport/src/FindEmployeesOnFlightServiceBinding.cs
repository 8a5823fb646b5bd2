/*
 * Posts a FindEmployeesOnFlightReq to its own FindEmployeesOnFlightService endpoint, not the
 * AirService one, and returns the reply body as FindEmployeesOnFlightRsp. The request goes out as
 * the only body element with no headers. The blocking and awaitable methods build the same
 * envelope and pass the log item and state through.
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

public class FindEmployeesOnFlightServiceBinding
{
	/// <summary>
	/// Changing Url moves the target host for this instance only, and the SOAP action constant is
	/// not affected.
	/// </summary>
	public string Url = "http://localhost:8080/kestrel/FindEmployeesOnFlightService";
	public const string ServiceServiceName = "FindEmployeesOnFlightService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/FindEmployeesOnFlightService";
	
	public FindEmployeesOnFlightRsp Service(SoapClient client, FindEmployeesOnFlightReq request, SoapCallLogItem logItem, object state)
	{
		var requestEnvelope = SoapEnvelope.Prepare().Body(request);
		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<FindEmployeesOnFlightRsp>(responseEnvelope);
	}

    public async Task<FindEmployeesOnFlightRsp> ServiceAsync(SoapClient client, FindEmployeesOnFlightReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
		var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request);

		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<FindEmployeesOnFlightRsp>(responseEnvelope);
	}
}
