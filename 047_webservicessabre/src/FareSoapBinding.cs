/*
 * Sends a FareRQ request over SOAP and returns the FareRS read from the response body, in blocking
 * and async forms. Both methods wrap the request in an envelope carrying the message and security
 * headers, then post it to Url with the FareLLSRQ action through the caller's SoapClient, passing
 * the log item and state along.
 */
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Borrowed;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using webservices.sabre;

namespace webservices.sabre;
public partial class FareSoapBinding {
    public FareRS FareRQ(SoapClient client, FareRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem	logItem, object state) {
        var headers = new SoapHeader[] {
            messageHeader,
            security4,
        };
        var requestEnvelope = SoapEnvelope
            .Prepare()
            .Body(request)
            .WithHeaders(headers);
        // Url and the action name come from the other partial declarations of this class.
        var responseEnvelope = client.Send(Url, FareRQSoapActionName, requestEnvelope, logItem, state);

        return responseEnvelope.Body<FareRS>();
    }

	public async Task<FareRS> FareRQAsync(SoapClient client, FareRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem	logItem, object state, System.Threading.CancellationToken ct)
	{
		var headers = new SoapHeader[] {
			messageHeader,
			security4,
		};
		var requestEnvelope = SoapEnvelope
			.Prepare()
			.Body(request)
			.WithHeaders(headers);
		// ConfigureAwait(false) resumes without the captured synchronization context, and ct is
		// passed to the send.
		var responseEnvelope = await client.SendAsync(Url, FareRQSoapActionName, requestEnvelope, logItem, state,ct).ConfigureAwait(false);

		return responseEnvelope.Body<FareRS>();
	}
}

public partial class FareSoapBinding {
    /// <summary>
    /// Default endpoint, an instance field that can be reassigned per binding before calling.
    /// </summary>
    public string Url = "https://webservices.platform.sabre.com/websvc";
}

public partial class FareSoapBinding {
    public const string FareRQServiceName = "FareService";

    public const string FareRQSoapActionName = "FareLLSRQ";
}
