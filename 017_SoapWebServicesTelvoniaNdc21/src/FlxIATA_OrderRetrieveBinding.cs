namespace SoapWebServices.Telvonia.Ndc21 {
    using System.Threading;
    using System.Threading.Tasks;
    using SimpleSOAPClient;
    using SimpleSOAPClient.Models;
    using SimpleSOAPClient.Helpers;

    public class FlxIATA_OrderRetrieveBinding {
    
        public const string FlxTransactionServiceName  = "FlxIATA_OrderRetrieveService";
        /// <summary>
        /// The SOAP action marks this as an order retrieve request to the shared endpoint.
        /// </summary>
        public const string FlxTransactionSoapActionName = "IATA_OrderRetrieveRQ";
        
        /// <summary>
        /// Local default address; replace it for real use.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// Takes a FlxTransaction7 body and reads the reply as FlxTransactionResponse2.
        /// </summary>
        public async Task<FlxTransactionResponse2> FlxTransactionAsync(SoapClient client, FlxTransaction7 request, TransactionControl transactionControl, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct = default) {
            var headers = new SoapHeader[] {
                transactionControl,
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11).Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse2>();
        }
    }
}
