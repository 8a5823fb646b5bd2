/*
 * Wraps ticket and miscellaneous-document issuance, form-of-payment creation, fare rule checks,
 * currency conversion, bankers-rate display, city-pair fare display and informative pricing as
 * SOAP calls, each in a blocking and an awaitable form. Every method takes the same three steps.
 * It places the request object in the body of a newly prepared envelope and attaches the session,
 * transaction flow link and hosted-user headers. It then sends the envelope through the caller's
 * SoapClient to the class's Url under an action constant for that operation, and reads the reply
 * body back as the operation's reply type. No method keeps state between calls, so the caller must
 * pass the current header values every time. The numbered variants (_8_2, _9_1, _8_1) pair their
 * own request and reply classes with their own action constants.
 */
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using SimpleSOAPClient.Helpers;
using Models = SimpleSOAPClient.Models;
using Logging = SimpleSOAPClient.Logging;


using System.CodeDom.Compiler;

namespace webservices.amadeus
{
    public partial class AmadeusWebServicesBinding
    {
        /// <summary>
        /// Blocking call for the _8_2 miscellaneous-document operation. It takes
        /// DocIssuance_IssueMiscellaneousDocuments2 and returns
        /// DocIssuance_IssueMiscellaneousDocumentsReply1, so the numeric suffixes on the types do
        /// not follow the method suffix. The request class, reply class and action constant are
        /// chosen together here and must change together.
        /// </summary>
        public DocIssuance_IssueMiscellaneousDocumentsReply1 DocIssuance_IssueMiscellaneousDocuments_8_2(SimpleSOAPClient.SoapClient client, DocIssuance_IssueMiscellaneousDocuments2 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            // The array holds the session first, then the transaction flow link, then the hosted
            // user. Every method in the class builds this same array, so a change to the header
            // set has to be repeated in each of them.
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            // Prepare creates a new envelope and Body puts the request object into it. WithHeaders
            // then attaches the array, and the resulting envelope is what gets sent.
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // Send blocks the calling thread until a reply envelope comes back. logItem and state
            // are handed to the client unchanged, and this method does nothing else with them.
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, DocIssuance_IssueMiscellaneousDocuments_8_2SoapActionName, requestEnvelope, logItem, state);
            // The reply body is read as the reply type and returned as it is. There is no check of
            // its content, and no try/catch, so any exception from Send or Body reaches the caller
            // directly.
            return EnvelopeHelpers.Body<DocIssuance_IssueMiscellaneousDocumentsReply1>(responseEnvelope);
        }

        /// <summary>
        /// Awaitable twin of the method above. It builds an identical envelope and differs only in
        /// calling SendAsync with the caller's cancellation token.
        /// </summary>
        public async Task<DocIssuance_IssueMiscellaneousDocumentsReply1> DocIssuance_IssueMiscellaneousDocuments_8_2Async(SimpleSOAPClient.SoapClient client, DocIssuance_IssueMiscellaneousDocuments2 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // ConfigureAwait(false) lets the body extraction that follows run without returning to
            // the caller's synchronization context. Because of this, a caller that blocks on the
            // returned task does not hold up this continuation.
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, DocIssuance_IssueMiscellaneousDocuments_8_2SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return EnvelopeHelpers.Body<DocIssuance_IssueMiscellaneousDocumentsReply1>(responseEnvelope);
        }

        /// <summary>
        /// Blocking ticket issuance using the unnumbered request and reply classes. The _9_1 method
        /// below sends a different request class under its own action, so the method a caller picks
        /// decides which operation version is requested.
        /// </summary>
        public DocIssuance_IssueTicketReply DocIssuance_IssueTicket(SimpleSOAPClient.SoapClient client, DocIssuance_IssueTicket request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The action constant for the unnumbered ticket operation. Only this constant and the
            // request class distinguish this call from the _9_1 one, since the URL and headers are
            // the same.
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, DocIssuance_IssueTicketSoapActionName, requestEnvelope, logItem, state);
            return EnvelopeHelpers.Body<DocIssuance_IssueTicketReply>(responseEnvelope);
        }

        /// <summary>
        /// The token ct is passed only to SendAsync. Building the envelope beforehand and reading
        /// the reply afterwards do not check it, so cancellation takes effect only while the
        /// request is being sent or awaited.
        /// </summary>
        public async Task<DocIssuance_IssueTicketReply> DocIssuance_IssueTicketAsync(SimpleSOAPClient.SoapClient client, DocIssuance_IssueTicket request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // If SendAsync throws or is cancelled, the exception is stored in the returned task
            // because the method is async. The caller sees it when awaiting, not at the call site.
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, DocIssuance_IssueTicketSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return EnvelopeHelpers.Body<DocIssuance_IssueTicketReply>(responseEnvelope);
        }

        /// <summary>
        /// Version _9_1 of ticket issuance. It takes DocIssuance_IssueTicket1 and returns
        /// DocIssuance_IssueTicketReply1, sent under its own action constant.
        /// </summary>
        public DocIssuance_IssueTicketReply1 DocIssuance_IssueTicket_9_1(SimpleSOAPClient.SoapClient client, DocIssuance_IssueTicket1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // Same URL as the unnumbered ticket call. The action constant, together with the
            // request class, is what sets the two apart.
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, DocIssuance_IssueTicket_9_1SoapActionName, requestEnvelope, logItem, state);
            return EnvelopeHelpers.Body<DocIssuance_IssueTicketReply1>(responseEnvelope);
        }

        /// <summary>
        /// Awaitable form of the _9_1 ticket call. The header array and envelope are built exactly
        /// as in the blocking form.
        /// </summary>
        public async Task<DocIssuance_IssueTicketReply1> DocIssuance_IssueTicket_9_1Async(SimpleSOAPClient.SoapClient client, DocIssuance_IssueTicket1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, DocIssuance_IssueTicket_9_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The reply body is read as DocIssuance_IssueTicketReply1. Reading it as the
            // unnumbered reply class would target a different type than the one paired with this
            // action.
            return EnvelopeHelpers.Body<DocIssuance_IssueTicketReply1>(responseEnvelope);
        }

        /// <summary>
        /// Creates a form of payment. The caller's request object goes into the body exactly as
        /// passed, because this method neither validates nor fills in any of its fields.
        /// </summary>
        public FOP_CreateFormOfPaymentReply FOP_CreateFormOfPayment(SimpleSOAPClient.SoapClient client, FOP_CreateFormOfPayment request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, FOP_CreateFormOfPaymentSoapActionName, requestEnvelope, logItem, state);
            // The reply type is chosen by the generic argument alone. What comes back is only as
            // correct as the pairing of that argument with the action constant.
            return EnvelopeHelpers.Body<FOP_CreateFormOfPaymentReply>(responseEnvelope);
        }

        /// <summary>
        /// Awaitable form-of-payment creation. It uses the same headers, URL and action constant as
        /// the blocking version.
        /// </summary>
        public async Task<FOP_CreateFormOfPaymentReply> FOP_CreateFormOfPaymentAsync(SimpleSOAPClient.SoapClient client, FOP_CreateFormOfPayment request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, FOP_CreateFormOfPaymentSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return EnvelopeHelpers.Body<FOP_CreateFormOfPaymentReply>(responseEnvelope);
        }

        /// <summary>
        /// Checks fare rules. Like every method here, it expects an already configured SoapClient
        /// and creates no client of its own, so timeouts and the transport are decided by that
        /// client.
        /// </summary>
        public Fare_CheckRulesReply Fare_CheckRules(SimpleSOAPClient.SoapClient client, Fare_CheckRules request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The caller's logItem is the same object passed to every other call on this client.
            // Whether it is filled or reused across calls is decided inside the client.
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, Fare_CheckRulesSoapActionName, requestEnvelope, logItem, state);
            return EnvelopeHelpers.Body<Fare_CheckRulesReply>(responseEnvelope);
        }

        /// <summary>
        /// Awaitable fare rule check. Awaiting the returned task yields the reply once it has been
        /// extracted from the envelope.
        /// </summary>
        public async Task<Fare_CheckRulesReply> Fare_CheckRulesAsync(SimpleSOAPClient.SoapClient client, Fare_CheckRules request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, Fare_CheckRulesSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return EnvelopeHelpers.Body<Fare_CheckRulesReply>(responseEnvelope);
        }

        /// <summary>
        /// Converts currency through the service. The amounts and currencies come from the request
        /// object, and this method does no arithmetic of its own.
        /// </summary>
        public Fare_ConvertCurrencyReply Fare_ConvertCurrency(SimpleSOAPClient.SoapClient client, Fare_ConvertCurrency request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The action constant for currency conversion. The URL is shared with all other
            // operations, so the action alone selects this one on the endpoint.
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, Fare_ConvertCurrencySoapActionName, requestEnvelope, logItem, state);
            return EnvelopeHelpers.Body<Fare_ConvertCurrencyReply>(responseEnvelope);
        }

        /// <summary>
        /// Awaitable currency conversion. It passes ct so that callers can abandon a slow exchange
        /// while the request is being sent or awaited.
        /// </summary>
        public async Task<Fare_ConvertCurrencyReply> Fare_ConvertCurrencyAsync(SimpleSOAPClient.SoapClient client, Fare_ConvertCurrency request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, Fare_ConvertCurrencySoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return EnvelopeHelpers.Body<Fare_ConvertCurrencyReply>(responseEnvelope);
        }

        /// <summary>
        /// Displays the bankers' rate between currencies. The rate is returned inside the reply
        /// object, and this method does not read or interpret it.
        /// </summary>
        public Fare_DisplayCurrencyBankersRateReply Fare_DisplayCurrencyBankersRate(SimpleSOAPClient.SoapClient client, Fare_DisplayCurrencyBankersRate request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, Fare_DisplayCurrencyBankersRateSoapActionName, requestEnvelope, logItem, state);
            return EnvelopeHelpers.Body<Fare_DisplayCurrencyBankersRateReply>(responseEnvelope);
        }

        /// <summary>
        /// Awaitable form of the bankers-rate display. The envelope is built before any await, so
        /// the build runs synchronously on the caller's thread.
        /// </summary>
        public async Task<Fare_DisplayCurrencyBankersRateReply> Fare_DisplayCurrencyBankersRateAsync(SimpleSOAPClient.SoapClient client, Fare_DisplayCurrencyBankersRate request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, Fare_DisplayCurrencyBankersRateSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return EnvelopeHelpers.Body<Fare_DisplayCurrencyBankersRateReply>(responseEnvelope);
        }

        /// <summary>
        /// Displays fares for a city pair. The city pair and any filters travel only inside the
        /// request object, while the three headers carry session context.
        /// </summary>
        public Fare_DisplayFaresForCityPairReply Fare_DisplayFaresForCityPair(SimpleSOAPClient.SoapClient client, Fare_DisplayFaresForCityPair request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The blocking send waits for the whole reply, including the full list of fares the
            // service returns, before Body reads it.
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, Fare_DisplayFaresForCityPairSoapActionName, requestEnvelope, logItem, state);
            return EnvelopeHelpers.Body<Fare_DisplayFaresForCityPairReply>(responseEnvelope);
        }

        /// <summary>
        /// Awaitable city-pair fare display. It is otherwise identical to the blocking form above.
        /// </summary>
        public async Task<Fare_DisplayFaresForCityPairReply> Fare_DisplayFaresForCityPairAsync(SimpleSOAPClient.SoapClient client, Fare_DisplayFaresForCityPair request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, Fare_DisplayFaresForCityPairSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return EnvelopeHelpers.Body<Fare_DisplayFaresForCityPairReply>(responseEnvelope);
        }

        /// <summary>
        /// Informative best pricing without a booking record, using the unnumbered request and
        /// reply classes. The _8_1 method below covers the other version of the operation.
        /// </summary>
        public Fare_InformativeBestPricingWithoutPNRReply Fare_InformativeBestPricingWithoutPNR(SimpleSOAPClient.SoapClient client, Fare_InformativeBestPricingWithoutPNR request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The unnumbered action constant. Keeping it separate from the _8_1 one is what lets
            // both versions share the same URL.
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, Fare_InformativeBestPricingWithoutPNRSoapActionName, requestEnvelope, logItem, state);
            return EnvelopeHelpers.Body<Fare_InformativeBestPricingWithoutPNRReply>(responseEnvelope);
        }

        /// <summary>
        /// Awaitable unnumbered best-pricing call. It builds the same headers and envelope as the
        /// blocking form.
        /// </summary>
        public async Task<Fare_InformativeBestPricingWithoutPNRReply> Fare_InformativeBestPricingWithoutPNRAsync(SimpleSOAPClient.SoapClient client, Fare_InformativeBestPricingWithoutPNR request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, Fare_InformativeBestPricingWithoutPNRSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return EnvelopeHelpers.Body<Fare_InformativeBestPricingWithoutPNRReply>(responseEnvelope);
        }

        /// <summary>
        /// Version _8_1 of informative best pricing. It takes
        /// Fare_InformativeBestPricingWithoutPNR1 and returns
        /// Fare_InformativeBestPricingWithoutPNRReply1.
        /// </summary>
        public Fare_InformativeBestPricingWithoutPNRReply1 Fare_InformativeBestPricingWithoutPNR_8_1(SimpleSOAPClient.SoapClient client, Fare_InformativeBestPricingWithoutPNR1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The _8_1 action constant is sent together with the version-1 request class.
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, Fare_InformativeBestPricingWithoutPNR_8_1SoapActionName, requestEnvelope, logItem, state);
            return EnvelopeHelpers.Body<Fare_InformativeBestPricingWithoutPNRReply1>(responseEnvelope);
        }

        /// <summary>
        /// Awaitable _8_1 best-pricing call, using the same type pairing as the blocking form.
        /// </summary>
        public async Task<Fare_InformativeBestPricingWithoutPNRReply1> Fare_InformativeBestPricingWithoutPNR_8_1Async(SimpleSOAPClient.SoapClient client, Fare_InformativeBestPricingWithoutPNR1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, Fare_InformativeBestPricingWithoutPNR_8_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The reply body is read as Fare_InformativeBestPricingWithoutPNRReply1, the reply
            // class paired with the _8_1 action.
            return EnvelopeHelpers.Body<Fare_InformativeBestPricingWithoutPNRReply1>(responseEnvelope);
        }

        /// <summary>
        /// Informative pricing without a booking record, separate from the best-pricing calls
        /// above. It has its own request class, reply class and action constant.
        /// </summary>
        public Fare_InformativePricingWithoutPNRReply Fare_InformativePricingWithoutPNR(SimpleSOAPClient.SoapClient client, Fare_InformativePricingWithoutPNR request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The blocking send for informative pricing. It shares the URL and headers with every
            // other method here.
            Models.ISoapEnvelope responseEnvelope = client.Send(Url, Fare_InformativePricingWithoutPNRSoapActionName, requestEnvelope, logItem, state);
            return EnvelopeHelpers.Body<Fare_InformativePricingWithoutPNRReply>(responseEnvelope);
        }

        /// <summary>
        /// Awaitable informative pricing, the last operation in the class. It is built in the same
        /// three steps as the others.
        /// </summary>
        public async Task<Fare_InformativePricingWithoutPNRReply> Fare_InformativePricingWithoutPNRAsync(SimpleSOAPClient.SoapClient client, Fare_InformativePricingWithoutPNR request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            Models.SoapHeader[] headers = new Models.SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            Models.ISoapEnvelope requestEnvelope = EnvelopeHelpers.Body(Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, Fare_InformativePricingWithoutPNRSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // As in the other methods, the reply is returned as read, without null or content
            // checks.
            return EnvelopeHelpers.Body<Fare_InformativePricingWithoutPNRReply>(responseEnvelope);
        }
    }
}
