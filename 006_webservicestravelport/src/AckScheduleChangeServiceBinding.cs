namespace webservices.travelport;



using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading;
using System.Threading.Tasks;



/// <summary>
/// Schedule change acknowledgement binding with its own endpoint and SOAPAction, separate from both
/// the queue and record services.
/// </summary>
public class AckScheduleChangeServiceBinding
{


	/// <summary>Service name.</summary>
	public const string ServiceServiceName = "ScheduleChangeService";



	/// <summary>Service SOAPAction.</summary>
	public const string ServiceSoapActionName = "http://localhost:8080/kestrel/ScheduleChangeService";



	/// <summary>The URL of endpoint.</summary>
	public string Url = "http://localhost:8080/kestrel/ScheduleChangeService";



	/// <summary>Client side of Service service.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="supportedVersions">The supported versions.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <returns>The SOAP response.</returns>
	public AckScheduleChangeRsp Service(
		SoapClient client,
		AckScheduleChangeReq request,
		SupportedVersions supportedVersions,
		SoapCallLogItem logItem,
		object state)
	{
		// Only SupportedVersions is sent as a header here. No session context is attached, unlike
		// retrieve and modify.
		var requestEnvelope = SoapEnvelope
			.Prepare(SoapProtocolVersion.Default)
			.Body(request)
			.WithHeaders(
				supportedVersions);

		// Url is the instance field and can be changed per instance, while the SOAPAction remains
		// the fixed constant.
		var responseEnvelope = client.Send(
			this.Url,
			ServiceSoapActionName,
			requestEnvelope,
			logItem,
			state);

		// The reply must carry an AckScheduleChangeRsp body to be read as that type.
		return responseEnvelope.Body<AckScheduleChangeRsp>();
	}



	/// <summary>Client side of Service service, async.</summary>
	/// <param name="client">A client that will send this request.</param>
	/// <param name="request">The request message.</param>
	/// <param name="supportedVersions">The supported versions.</param>
	/// <param name="logItem">The soap call log item.</param>
	/// <param name="state">The user state.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The task with a SOAP response.</returns>
	public async Task<AckScheduleChangeRsp> ServiceAsync(
		SoapClient client,
		AckScheduleChangeReq request,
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

		// Mirrors the sync envelope exactly, then awaits with ConfigureAwait(false) so it does not
		// resume on the caller's context.
		var responseEnvelope = await client
			.SendAsync(
				this.Url,
				ServiceSoapActionName,
				requestEnvelope,
				logItem,
				state,
				ct)
			.ConfigureAwait(false);

		return responseEnvelope.Body<AckScheduleChangeRsp>();
	}
}
