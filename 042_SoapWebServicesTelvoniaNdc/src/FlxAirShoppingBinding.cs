/*
 * Sends an air shopping request as one SOAP call. The request becomes the envelope body and the
 * transaction control object becomes its only header. The reply body is then read back as the
 * response type.
 */
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using WebLogBase;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.Ndc {

    public class FlxAirShoppingBinding
    {
        public const string FlxTransactionServiceName = "FlxAirShoppingService";
        public const string FlxTransactionSoapActionName = "AirShoppingRQ";

        public async Task<FlxTransactionResponse> FlxTransactionAsync(SoapClient client, FlxTransaction request, TransactionControl transactionControl, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // Url is read when the call is made, so changing the field affects later calls. The
            // logItem, state and token are passed straight to the client.
            var responseEnvelope = await client.SendAsync(this.Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse>();
        }

        public string Url = "http://localhost:8880/xmlts";
    }
}
