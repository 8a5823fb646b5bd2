/*
 * Sends a fare rules request as one SOAP call. The request is put in the envelope body with the
 * transaction control header and posted to Url under the FareRulesRQ action. The reply body is
 * then deserialized as the response type.
 */
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using WebLogBase;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.Ndc {

    public class FlxFareRulesBinding
    {
        public const string FlxTransactionServiceName = "FlxFareRulesService";
        public const string FlxTransactionSoapActionName = "FareRulesRQ";

        public async Task<FlxTransactionResponse1> FlxTransactionAsync(SoapClient client, FlxTransaction1 request, TransactionControl transactionControl, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(this.Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse1>();
        }

        /// <summary>
        /// This public field is read on each call, so changing it redirects later requests. It
        /// defaults to a local endpoint.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
    }
}
