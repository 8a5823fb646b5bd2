/*
 * Sends a ticket exchange request to the TKT_ExchangeRefundRQ action and returns the reply as
 * ExchangeRS1. The body is an ExchangeRQ1, whose root element is ExchangeRQ in the ExchangeRefund
 * namespace. It gets TransactionInfo from ExchangeRQ and the POS block from BaseRequestPOS. Both
 * methods build the same envelope with the message and security headers, and the async method also
 * takes a cancellation token.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class ExchangeSoapBinding
    {
        
        public const string ExchangeRQServiceName = "TKT_ExchangeRefundRQ";
        
        /// <summary>
        /// The action name does not match the method and type names, so calls go out as
        /// TKT_ExchangeRefundRQ rather than ExchangeRQ.
        /// </summary>
        public const string ExchangeRQSoapActionName = "TKT_ExchangeRefundRQ";
        
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public ExchangeRS1 ExchangeRQ(SoapClient client, ExchangeRQ1 request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, ExchangeRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<ExchangeRS1>();
        }
        
        public async Task<ExchangeRS1> ExchangeRQAsync(SoapClient client, ExchangeRQ1 request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, ExchangeRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<ExchangeRS1>();
        }
    }
}
