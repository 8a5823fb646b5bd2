/*
 * Sends a context-change request as a SOAP call to the address in Url and reads the reply body
 * back as a ContextChangeRS. Both methods build the envelope the same way: the request goes in the
 * body, the message and security headers are added, and the envelope is sent under the
 * ContextChangeLLSRQ action. One blocks; the other awaits and takes a cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using WebLogBase;

namespace webservices.sabre;

using SimpleSOAPClient.Models;

public class ContextChangeSoapBinding
{
	public const string ContextChangeRQServiceName = "ContextChangeService";
	public const string ContextChangeRQSoapActionName = "ContextChangeLLSRQ";

	/// <summary>
	/// Public and writable, so a caller can point an instance at another endpoint; each call reads
	/// it at send time.
	/// </summary>
	public string Url = "https://webservices.platform.sabre.com/websvc";

	/// <remarks/>

	public ContextChangeRS ContextChangeRQ(SoapClient client, ContextChangeRQ request, MessageHeader messageHeader = default, Security4 security4 = default,
		SimpleSOAPClient.Logging.SoapCallLogItem logItem = default, object state = default)
	{
		var iSoapEnvelopeIn = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(messageHeader, security4);
		var iSoapEnvelopeOut = client.Send(Url, ContextChangeRQSoapActionName, iSoapEnvelopeIn, logItem, state);
		return EnvelopeHelpers.Body<ContextChangeRS>(iSoapEnvelopeOut);
	}

	/// <remarks/>

	public async Task<ContextChangeRS> ContextChangeRQAsync(SoapClient client, ContextChangeRQ request, MessageHeader messageHeader = default, Security4 security4 = default,
		SimpleSOAPClient.Logging.SoapCallLogItem logItem = default, object state = default, CancellationToken ct = default)
	{
		var iSoapEnvelopeIn = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(messageHeader, security4);
		// ConfigureAwait(false) lets the body parsing after the send run without returning to the
		// caller's synchronization context.
		var iSoapEnvelopeOut = await client.SendAsync(Url, ContextChangeRQSoapActionName, iSoapEnvelopeIn, logItem, state, ct).ConfigureAwait(false);
		return EnvelopeHelpers.Body<ContextChangeRS>(iSoapEnvelopeOut);
	}
}
