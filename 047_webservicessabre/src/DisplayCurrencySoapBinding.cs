/*
 * Sends a DisplayCurrencyRQ to Url as a SOAP call under the DisplayCurrencyLLSRQ action, with the
 * caller's message and security headers attached, and returns the reply body deserialized as
 * DisplayCurrencyRS. A blocking form and an awaitable form share the same steps for building the
 * envelope.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class DisplayCurrencySoapBinding
    {
        
        public const string DisplayCurrencyRQServiceName = "DisplayCurrencyLLSRQ";
        
        public const string DisplayCurrencyRQSoapActionName = "DisplayCurrencyLLSRQ";
        
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        /// <summary>
        /// The SoapClient, headers and log item all come in with each call, and the binding holds
        /// no state other than Url.
        /// </summary>
        public DisplayCurrencyRS DisplayCurrencyRQ(SoapClient client, DisplayCurrencyRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, DisplayCurrencyRQSoapActionName, requestEnvelope, logItem, state);
            // Body<T> deserializes the reply's body element into DisplayCurrencyRS, the same step
            // the async form ends with.
            return responseEnvelope.Body<DisplayCurrencyRS>();
        }
        
        public async Task<DisplayCurrencyRS> DisplayCurrencyRQAsync(SoapClient client, DisplayCurrencyRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // state and logItem pass through unchanged to SendAsync, along with ct for
            // cancellation.
            var responseEnvelope = await client.SendAsync(Url, DisplayCurrencyRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<DisplayCurrencyRS>();
        }
    }
}
