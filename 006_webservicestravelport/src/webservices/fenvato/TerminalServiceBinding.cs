/*
 * Three bindings share one terminal endpoint and one SOAP action, so the server can tell the
 * operations apart only by the request type in the body: CreateTerminalSessionReq, TerminalReq or
 * EndTerminalSessionReq. Each binding builds a header-less envelope around its request, sends it
 * blocking or awaited through the given SoapClient, and deserializes the reply body into the
 * matching response type. The bindings keep no session state of their own, so any value that a
 * later request needs from an earlier response must be copied across by the caller.
 */
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace webservices.fenvato
{
    public class CreateTerminalSessionServiceBinding
    {
        public const string ServiceServiceName = "TerminalService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/TerminalService";
        public string Url = "http://localhost:8080/kestrel/TerminalService";
        /// <summary>
        /// A new envelope is built on every call, so concurrent calls on one instance share nothing
        /// but the Url field.
        /// </summary>
        public CreateTerminalSessionRsp Service(SoapClient client, CreateTerminalSessionReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<CreateTerminalSessionRsp>();
        }
        public async Task<CreateTerminalSessionRsp> ServiceAsync(SoapClient client, CreateTerminalSessionReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<CreateTerminalSessionRsp>();
        }
    }

	/// <summary>
	/// Carries a TerminalReq to the same Url and action as the session bindings, and the envelope
	/// has no headers, so the request object is the only thing sent besides the action.
	/// </summary>
	public class TerminalServiceBinding
    {
        public const string ServiceServiceName = "TerminalService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/TerminalService";
        public string Url = "http://localhost:8080/kestrel/TerminalService";
        public TerminalRsp Service(SoapClient client, TerminalReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<TerminalRsp>();
        }
        public async Task<TerminalRsp> ServiceAsync(SoapClient client, TerminalReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            // Whether ct cancels the call is up to the client's SendAsync, and once it returns the
            // body is read without the caller's synchronization context.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<TerminalRsp>();
        }
    }

    public class EndTerminalSessionServiceBinding
    {
        public const string ServiceServiceName = "TerminalService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/TerminalService";
        public string Url = "http://localhost:8080/kestrel/TerminalService";
        /// <summary>
        /// Mirrors the create binding with EndTerminalSessionReq and EndTerminalSessionRsp, and
        /// changing Url on one of the three terminal bindings leaves the other two pointed where
        /// they were.
        /// </summary>
        public EndTerminalSessionRsp Service(SoapClient client, EndTerminalSessionReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<EndTerminalSessionRsp>();
        }
        public async Task<EndTerminalSessionRsp> ServiceAsync(SoapClient client, EndTerminalSessionReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<EndTerminalSessionRsp>();
        }
    }

}
