/*
 * Sends a credit card request as a SOAP call to the address in Url and reads the reply body back
 * as a CreditCardRS. The request goes in the envelope body, the message and security headers are
 * added, and the envelope is sent under the OTA action. The blocking and awaiting methods differ
 * only in how they send and in the cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using WebLogBase;

namespace webservices.sabre;

using SimpleSOAPClient.Models;

public class CreditCardSoapBinding
{
	public const string CreditCardRQServiceName = "TKT_AsrServices";
	public const string CreditCardRQSoapActionName = "OTA";

	/// <summary>
	/// Writable per instance and read on every call, so changing it redirects later requests.
	/// </summary>
	public string Url = "https://webservices.havail.sabre.com/websvc";

	/// <remarks/>

	public CreditCardRS CreditCardRQ(SoapClient client, CreditCardRQ request, MessageHeader messageHeader = default, Security4 security4 = default,
		SimpleSOAPClient.Logging.SoapCallLogItem logItem = default, object state = default)
	{
		var iSoapEnvelopeIn = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(messageHeader, security4);
		var iSoapEnvelopeOut = client.Send(Url, CreditCardRQSoapActionName, iSoapEnvelopeIn, logItem, state);
		return EnvelopeHelpers.Body<CreditCardRS>(iSoapEnvelopeOut);
	}

	/// <remarks/>

	public async Task<CreditCardRS> CreditCardRQAsync(SoapClient client, CreditCardRQ request, MessageHeader messageHeader = default, Security4 security4 = default,
		SimpleSOAPClient.Logging.SoapCallLogItem logItem = default, object state = default, CancellationToken ct = default)
	{
		var iSoapEnvelopeIn = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(messageHeader, security4);
		var iSoapEnvelopeOut = await client.SendAsync(Url, CreditCardRQSoapActionName, iSoapEnvelopeIn, logItem, state, ct).ConfigureAwait(false);
		return EnvelopeHelpers.Body<CreditCardRS>(iSoapEnvelopeOut);
	}
}
