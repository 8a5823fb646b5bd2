/*
 * Wraps seven operations of one SOAP payment endpoint as async methods that all follow the same
 * three steps. Each method puts the request object into the body of a new envelope, sends it with
 * that operation's action constant to the shared Url through the caller's SoapClient, and reads
 * the reply body back as the matching response type. The log item, state object and cancellation
 * token go straight to SendAsync without being read here. Url is the only instance data, and every
 * method reads it when it sends.
 */
using System;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using WebLogBase;
using System.Threading;
using System.Threading.Tasks;
namespace webservices.Wex {
    /// <summary>
    /// Holds no connection or client of its own, so the caller supplies the SoapClient on every
    /// call and one instance can be used with different clients.
    /// </summary>
    public class PaymentServiceSoapBinding {
        public const string QueryPaymentActivityServiceName = "PaymentService";
        
        /// <summary>Action name</summary>
        public const string QueryPaymentActivitySoapActionName = "http://universal-api.wexeurope.com/payment/queryPaymentActivity";
        
        /// <summary>
        /// Sends a queryPaymentActivity request and returns the response body, with no checks of
        /// its own on the request or the result.
        /// </summary>
        public async System.Threading.Tasks.Task<queryPaymentActivityResponse> QueryPaymentActivityAsync(SoapClient client, queryPaymentActivity request, SoapCallLogItem logItem, object state, CancellationToken ct) {
            // Prepare is called on every invocation, so each call builds its own envelope and no
            // envelope is reused between calls.
            var requestEnvelope = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request);
            // Send request
            var responseEnvelope = await client.SendAsync(Url, QueryPaymentActivitySoapActionName, requestEnvelope, logItem, state, ct)
.ConfigureAwait(false);
            // The response type given here must match the body element the service returns for
            // this action, or the body cannot be read as that type.
            return EnvelopeHelpers.Body<queryPaymentActivityResponse>(responseEnvelope);
        }
        
        public const string CreatePaymentServiceName = "PaymentService";
        
        /// <summary>Action name</summary>
        public const string CreatePaymentSoapActionName = "http://universal-api.wexeurope.com/payment/createPayment";
        
        /// <summary>
        /// Same flow as QueryPaymentActivityAsync, but with the createPayment action and types;
        /// this method does not retry, so a repeated call sends a new request.
        /// </summary>
        public async System.Threading.Tasks.Task<createPaymentResponse> CreatePaymentAsync(SoapClient client, createPayment request, SoapCallLogItem logItem, object state, CancellationToken ct) {
            var requestEnvelope = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request);
            // Send request
            var responseEnvelope = await client.SendAsync(Url, CreatePaymentSoapActionName, requestEnvelope, logItem, state, ct)
.ConfigureAwait(false);
            return EnvelopeHelpers.Body<createPaymentResponse>(responseEnvelope);
        }
        
        public const string QueryPaymentServiceName = "PaymentService";
        
        /// <summary>Action name</summary>
        public const string QueryPaymentSoapActionName = "http://universal-api.wexeurope.com/payment/queryPayment";
        
        /// <summary>
        /// Sends queryPayment under its own action constant, and the reply body is read as
        /// queryPaymentResponse.
        /// </summary>
        public async System.Threading.Tasks.Task<queryPaymentResponse> QueryPaymentAsync(SoapClient client, queryPayment request, SoapCallLogItem logItem, object state, CancellationToken ct) {
            var requestEnvelope = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request);
            // Send request
            var responseEnvelope = await client.SendAsync(Url, QueryPaymentSoapActionName, requestEnvelope, logItem, state, ct)
.ConfigureAwait(false);
            return EnvelopeHelpers.Body<queryPaymentResponse>(responseEnvelope);
        }
        
        public const string QueryOrganisationServiceName = "PaymentService";
        
        /// <summary>Action name</summary>
        public const string QueryOrganisationSoapActionName = "http://universal-api.wexeurope.com/payment/queryOrganisation";
        
        /// <summary>
        /// Follows the same envelope, send and unwrap steps for the queryOrganisation action.
        /// </summary>
        public async System.Threading.Tasks.Task<queryOrganisationResponse> QueryOrganisationAsync(SoapClient client, queryOrganisation request, SoapCallLogItem logItem, object state, CancellationToken ct) {
            var requestEnvelope = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request);
            // Send request
            var responseEnvelope = await client.SendAsync(Url, QueryOrganisationSoapActionName, requestEnvelope, logItem, state, ct)
.ConfigureAwait(false);
            return EnvelopeHelpers.Body<queryOrganisationResponse>(responseEnvelope);
        }
        
        public const string QueryPaymentTransactionsServiceName = "PaymentService";
        
        /// <summary>Action name</summary>
        public const string QueryPaymentTransactionsSoapActionName = "http://universal-api.wexeurope.com/payment/queryPaymentTransactions";
        
        /// <summary>
        /// Uses the queryPaymentTransactions action; the request and response types are picked by
        /// the generic arguments, not by the action string.
        /// </summary>
        public async System.Threading.Tasks.Task<queryPaymentTransactionsResponse> QueryPaymentTransactionsAsync(SoapClient client, queryPaymentTransactions request, SoapCallLogItem logItem, object state, CancellationToken ct) {
            var requestEnvelope = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request);
            // Send request
            var responseEnvelope = await client.SendAsync(Url, QueryPaymentTransactionsSoapActionName, requestEnvelope, logItem, state, ct)
.ConfigureAwait(false);
            return EnvelopeHelpers.Body<queryPaymentTransactionsResponse>(responseEnvelope);
        }
        
        public const string ModifyPaymentServiceName = "PaymentService";
        
        /// <summary>Action name</summary>
        public const string ModifyPaymentSoapActionName = "http://universal-api.wexeurope.com/payment/modifyPayment";
        
        /// <summary>
        /// Sends modifyPayment to the same Url as the other operations; only the action constant
        /// and the types differ.
        /// </summary>
        public async System.Threading.Tasks.Task<modifyPaymentResponse> ModifyPaymentAsync(SoapClient client, modifyPayment request, SoapCallLogItem logItem, object state, CancellationToken ct) {
            var requestEnvelope = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request);
            // Send request
            var responseEnvelope = await client.SendAsync(Url, ModifyPaymentSoapActionName, requestEnvelope, logItem, state, ct)
.ConfigureAwait(false);
            return EnvelopeHelpers.Body<modifyPaymentResponse>(responseEnvelope);
        }
        
        public const string ClosePaymentServiceName = "PaymentService";
        
        /// <summary>Action name</summary>
        public const string ClosePaymentSoapActionName = "http://universal-api.wexeurope.com/payment/closePayment";
        
        /// <summary>
        /// The closePayment action follows the shared pattern, so any change to the send or unwrap
        /// steps has to be repeated in all seven methods.
        /// </summary>
        public async System.Threading.Tasks.Task<closePaymentResponse> ClosePaymentAsync(SoapClient client, closePayment request, SoapCallLogItem logItem, object state, CancellationToken ct) {
            var requestEnvelope = EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request);
            // Send request
            var responseEnvelope = await client.SendAsync(Url, ClosePaymentSoapActionName, requestEnvelope, logItem, state, ct)
.ConfigureAwait(false);
            return EnvelopeHelpers.Body<closePaymentResponse>(responseEnvelope);
        }
        
        /// <summary>
        /// A public field rather than a constant, so callers can point an instance at another
        /// endpoint; the new value takes effect on the next SendAsync call, because each method
        /// reads Url when it sends.
        /// </summary>
        public string Url = @"https://universal-api.wexeurope.com/payment/service";
    }
}
