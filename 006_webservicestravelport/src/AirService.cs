/*
 * Groups six SOAP bindings for the AirService endpoint, each pairing one request type with one
 * response type. Every class holds a per-instance Url and a constant SOAP action, and offers a
 * blocking Service and an awaitable ServiceAsync. Both methods build an envelope from the request,
 * send it through the caller's SoapClient and deserialize the reply body. AirLowFareSearchBinding,
 * AirPriceBinding and AirAvailabilitySearchBinding also attach the caller's SessionContext as the
 * single header, while the other three send no headers. Nothing is shared between classes or
 * between calls except each instance's Url.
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

// Services

public class AirRepriceSearchBinding
{
	/// <summary>
	/// This is the default target for this instance. Reassigning it only changes where the envelope
	/// is posted, because the SOAP action sent with it comes from the constant below.
	/// </summary>
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public AirRepriceRsp Service(SoapClient client, AirRepriceReq request, SoapCallLogItem logItem, object state)
	{
		// Prepare starts an empty envelope and Body places the request in it. No headers are
		// added, so reprice calls carry no session context.
		var requestEnvelope = SoapEnvelope.Prepare().Body(request);
		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<AirRepriceRsp>(responseEnvelope);
	}

    public async Task<AirRepriceRsp> ServiceAsync(SoapClient client, AirRepriceReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
		var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request);

		// The caller's token is passed to SendAsync, so cancelling it can end the wait for the
		// reply; the log item and state are passed through unchanged.
		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<AirRepriceRsp>(responseEnvelope);
	}
}

/// <summary>
/// Same shape as the reprice binding: schedule search requests go out with a body and no SOAP
/// header.
/// </summary>
public class AirScheduleSearchBinding
{
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public ScheduleSearchRsp Service(SoapClient client, ScheduleSearchReq request, SoapCallLogItem logItem, object state)
	{
		var requestEnvelope = SoapEnvelope.Prepare().Body(request);
		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<ScheduleSearchRsp>(responseEnvelope);
	}

    public async Task<ScheduleSearchRsp> ServiceAsync(SoapClient client, ScheduleSearchReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
		var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request);

		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<ScheduleSearchRsp>(responseEnvelope);
	}
}

/// <summary>
/// Unlike the two bindings above, this one needs a SessionContext and sends it as the envelope's
/// only header.
/// </summary>
public class AirLowFareSearchBinding
{
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public LowFareSearchRsp Service(SoapClient client, LowFareSearchReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state)
	{
        // The array holds exactly one entry, the caller's SessionContext, which is accepted
        // wherever a SoapHeader is expected.
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		// Deserializes the body of the response envelope as LowFareSearchRsp and returns only that
		// object; the envelope itself is not kept.
		return EnvelopeHelpers.Body<LowFareSearchRsp>(responseEnvelope);
	}

    public async Task<LowFareSearchRsp> ServiceAsync(SoapClient client, LowFareSearchReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<LowFareSearchRsp>(responseEnvelope);
	}
}

/// <summary>
/// Pricing also carries the session header, like low fare search. Its blocking and awaitable
/// methods differ only in how they wait for the client.
/// </summary>
public class AirPriceBinding
{
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public AirPriceRsp Service(SoapClient client, AirPriceReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state)
	{
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<AirPriceRsp>(responseEnvelope);
	}

    public async Task<AirPriceRsp> ServiceAsync(SoapClient client, AirPriceReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		// ConfigureAwait(false) keeps the parsing step off the caller's captured context, which
		// avoids a deadlock when a caller blocks on this task from a single-threaded context.
		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<AirPriceRsp>(responseEnvelope);
	}
}

/// <summary>
/// Availability search also takes the SessionContext header, and its methods follow the same build,
/// send and read order as the other header-carrying bindings.
/// </summary>
public class AirAvailabilitySearchBinding
{
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public AvailabilitySearchRsp Service(SoapClient client, AvailabilitySearchReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state)
	{
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		return EnvelopeHelpers.Body<AvailabilitySearchRsp>(responseEnvelope);
	}

    public async Task<AvailabilitySearchRsp> ServiceAsync(SoapClient client, AvailabilitySearchReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
        var headers = new SoapHeader[] {
            sessionContext,
        };
        var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);

		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<AvailabilitySearchRsp>(responseEnvelope);
	}
}

/// <summary>
/// Refund quotes, like reprice and schedule search, are sent with a body only and no session
/// header.
/// </summary>
public class AirRefundQuoteBinding
{
	public string Url = "http://localhost:8080/kestrel/AirService";
	public const string ServiceServiceName = "AirService";
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
	
	public AirRefundQuoteRsp Service(SoapClient client, AirRefundQuoteReq request, SoapCallLogItem logItem, object state)
	{
		var requestEnvelope = SoapEnvelope.Prepare().Body(request);
		var responseEnvelope = client.Send( Url, ServiceSoapActionName, requestEnvelope, logItem, state);
		// The body is read back as AirRefundQuoteRsp, which is the type this binding pairs with
		// AirRefundQuoteReq.
		return EnvelopeHelpers.Body<AirRefundQuoteRsp>(responseEnvelope);
	}

    public async Task<AirRefundQuoteRsp> ServiceAsync(SoapClient client, AirRefundQuoteReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
    {
		var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request);

		var responseEnvelope = await client.SendAsync( Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
        return EnvelopeHelpers.Body<AirRefundQuoteRsp>(responseEnvelope);
	}
}
