#pragma warning disable 1591

namespace webservices.amadeus {
    using System;
    using System.Xml.Serialization;
    using SimpleSOAPClient;
    using SimpleSOAPClient.Models;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using WebLogBase;
    using System.Threading.Tasks;
    using System.Threading;

    
    public partial class AmadeusWebServicesBinding {

        /// <summary>
        /// Blocking call for the queue item removal operation. It returns what
        /// Body&lt;Queue_RemoveItemReply&gt; yields from the response envelope. Nothing here
        /// catches exceptions, so any error raised by client.Send or by reading the body reaches
        /// the caller unchanged.
        /// </summary>
        public Queue_RemoveItemReply Queue_RemoveItem(SoapClient client, Queue_RemoveItem request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            // The three headers go into the envelope in this fixed order: session, transaction
            // flow link, then hosted user. Each is passed through as given, so the caller decides
            // their contents on every call.
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            // Prepare starts an envelope, Body sets the request object as its payload, and
            // WithHeaders attaches the array built above.
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // Url comes from the class and the SOAP action name member selects the operation. The
            // logItem and state arguments are handed to the client untouched, and this method
            // never reads them itself.
            var responseEnvelope = client.Send(Url, Queue_RemoveItemSoapActionName, requestEnvelope, logItem, state);
            // The reply type named here must match the operation, because each method pairs its
            // action name with its reply type by hand.
            return responseEnvelope.Body<Queue_RemoveItemReply>();
        }
        
        /// <summary>
        /// Awaitable twin of Queue_RemoveItem. It uses the same headers, envelope and action name,
        /// but sends with SendAsync and the caller's cancellation token.
        /// </summary>
        public async Task<Queue_RemoveItemReply> Queue_RemoveItemAsync(SoapClient client, Queue_RemoveItem request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // ConfigureAwait(false) lets the rest of the method run without resuming on the
            // caller's synchronization context. The only work left is reading the reply body,
            // which does not need that context.
            var responseEnvelope = await client.SendAsync(Url, Queue_RemoveItemSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // Reads the body the same way as the blocking form, so both forms return the same
            // reply type for the same response.
            return responseEnvelope.Body<Queue_RemoveItemReply>();
        }
        
        /// <summary>
        /// Blocking call for the daily or summarized sales report. It follows the same header,
        /// envelope, send and read steps as Queue_RemoveItem and differs only in the request type,
        /// the SOAP action name and the reply type.
        /// </summary>
        public SalesReports_DisplayDailyOrSummarizedReportReply SalesReports_DisplayDailyOrSummarizedReport(SoapClient client, SalesReports_DisplayDailyOrSummarizedReport request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = client.Send(Url, SalesReports_DisplayDailyOrSummarizedReportSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<SalesReports_DisplayDailyOrSummarizedReportReply>();
        }

        /// <summary>
        /// Async form of the daily or summarized report call. The token ct goes only to SendAsync,
        /// the single awaited step, so cancellation can take effect only while the envelope is
        /// being sent.
        /// </summary>
        public async Task<SalesReports_DisplayDailyOrSummarizedReportReply> SalesReports_DisplayDailyOrSummarizedReportAsync(SoapClient client, SalesReports_DisplayDailyOrSummarizedReport request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, SalesReports_DisplayDailyOrSummarizedReportSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<SalesReports_DisplayDailyOrSummarizedReportReply>();
        }

        /// <summary>
        /// Blocking itemized sales report. Each method repeats the header and envelope steps
        /// instead of sharing a helper, so a change to the header order or envelope building has to
        /// be made in every method to keep the calls consistent.
        /// </summary>
        public SalesReports_DisplayItemizedReportReply SalesReports_DisplayItemizedReport(SoapClient client, SalesReports_DisplayItemizedReport request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = client.Send(Url, SalesReports_DisplayItemizedReportSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<SalesReports_DisplayItemizedReportReply>();
        }

        /// <summary>
        /// Async itemized sales report. Apart from SendAsync, ct and the awaited result, it matches
        /// the blocking method above line for line.
        /// </summary>
        public async Task<SalesReports_DisplayItemizedReportReply> SalesReports_DisplayItemizedReportAsync(SoapClient client, SalesReports_DisplayItemizedReport request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, SalesReports_DisplayItemizedReportSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<SalesReports_DisplayItemizedReportReply>();
        }

        /// <summary>
        /// Blocking net remit sales report. The reply is read as
        /// SalesReports_DisplayNetRemitReportReply from the envelope the client returns.
        /// </summary>
        public SalesReports_DisplayNetRemitReportReply SalesReports_DisplayNetRemitReport(SoapClient client, SalesReports_DisplayNetRemitReport request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = client.Send(Url, SalesReports_DisplayNetRemitReportSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<SalesReports_DisplayNetRemitReportReply>();
        }

        /// <summary>
        /// Async net remit report. It passes the same logItem and state arguments as the blocking
        /// form, followed by ct.
        /// </summary>
        public async Task<SalesReports_DisplayNetRemitReportReply> SalesReports_DisplayNetRemitReportAsync(SoapClient client, SalesReports_DisplayNetRemitReport request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, SalesReports_DisplayNetRemitReportSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<SalesReports_DisplayNetRemitReportReply>();
        }

        /// <summary>
        /// Blocking query sales report, using the same steps as the other report calls with its own
        /// action name.
        /// </summary>
        public SalesReports_DisplayQueryReportReply SalesReports_DisplayQueryReport(SoapClient client, SalesReports_DisplayQueryReport request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = client.Send(Url, SalesReports_DisplayQueryReportSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<SalesReports_DisplayQueryReportReply>();
        }

        /// <summary>
        /// Async query sales report. The task completes with the deserialized reply once SendAsync
        /// finishes and the body has been read.
        /// </summary>
        public async Task<SalesReports_DisplayQueryReportReply> SalesReports_DisplayQueryReportAsync(SoapClient client, SalesReports_DisplayQueryReport request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, SalesReports_DisplayQueryReportSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<SalesReports_DisplayQueryReportReply>();
        }
        
        /// <summary>
        /// Blocking authentication call. It takes the same three header objects as every other
        /// operation here and neither creates nor keeps any header values, so the caller builds
        /// them for this call as for the others.
        /// </summary>
        public Security_AuthenticateReply Security_Authenticate(SoapClient client, Security_Authenticate request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = client.Send(Url, Security_AuthenticateSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<Security_AuthenticateReply>();
        }

        /// <summary>
        /// Async authentication. It uses the same request and reply types as the blocking form and
        /// passes cancellation to the send.
        /// </summary>
        public async Task<Security_AuthenticateReply> Security_AuthenticateAsync(SoapClient client, Security_Authenticate request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, Security_AuthenticateSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<Security_AuthenticateReply>();
        }

        /// <summary>
        /// Blocking sign-out. Its reply type is Security_SignOutReply1, and the async form returns
        /// the same type, so callers use that name for both.
        /// </summary>
        public Security_SignOutReply1 Security_SignOut(SoapClient client, Security_SignOut request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = client.Send(Url, Security_SignOutSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<Security_SignOutReply1>();
        }
        
        /// <summary>
        /// Async sign-out, returning a task of Security_SignOutReply1 like the blocking form.
        /// </summary>
        public async Task<Security_SignOutReply1> Security_SignOutAsync(SoapClient client, Security_SignOut request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, Security_SignOutSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<Security_SignOutReply1>();
        }
        
        /// <summary>
        /// Blocking automatic ticket update: one header array, one send and one reply read.
        /// </summary>
        public Ticket_AutomaticUpdateReply Ticket_AutomaticUpdate(SoapClient client, Ticket_AutomaticUpdate request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = client.Send(Url, Ticket_AutomaticUpdateSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<Ticket_AutomaticUpdateReply>();
        }

        /// <summary>
        /// Async automatic ticket update, built the same way as the blocking call.
        /// </summary>
        public async Task<Ticket_AutomaticUpdateReply> Ticket_AutomaticUpdateAsync(SoapClient client, Ticket_AutomaticUpdate request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, Ticket_AutomaticUpdateSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<Ticket_AutomaticUpdateReply>();
        }
        
        /// <summary>
        /// Blocking ticket document cancellation, using the shared header and envelope steps.
        /// </summary>
        public Ticket_CancelDocumentReply Ticket_CancelDocument(SoapClient client, Ticket_CancelDocument request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = client.Send(Url, Ticket_CancelDocumentSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<Ticket_CancelDocumentReply>();
        }

        /// <summary>
        /// Async document cancellation, where ct reaches SendAsync only.
        /// </summary>
        public async Task<Ticket_CancelDocumentReply> Ticket_CancelDocumentAsync(SoapClient client, Ticket_CancelDocument request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, Ticket_CancelDocumentSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<Ticket_CancelDocumentReply>();
        }
        
        /// <summary>
        /// Blocking call that creates a TST from pricing. TST is used here only as it appears in
        /// the type and action names.
        /// </summary>
        public Ticket_CreateTSTFromPricingReply Ticket_CreateTSTFromPricing(SoapClient client, Ticket_CreateTSTFromPricing request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = client.Send(Url, Ticket_CreateTSTFromPricingSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<Ticket_CreateTSTFromPricingReply>();
        }
  
        /// <summary>
        /// Async form of the TST creation call, with the same request and reply types as the
        /// blocking one.
        /// </summary>
        public async Task<Ticket_CreateTSTFromPricingReply> Ticket_CreateTSTFromPricingAsync(SoapClient client, Ticket_CreateTSTFromPricing request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, Ticket_CreateTSTFromPricingSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<Ticket_CreateTSTFromPricingReply>();
        }
        
        /// <summary>
        /// Blocking TST deletion, built like every other call in the class.
        /// </summary>
        public Ticket_DeleteTSTReply Ticket_DeleteTST(SoapClient client, Ticket_DeleteTST request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = client.Send(Url, Ticket_DeleteTSTSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<Ticket_DeleteTSTReply>();
        }

        /// <summary>
        /// Async TST deletion. Like every async method here, it awaits once and returns the body
        /// read from the response.
        /// </summary>
        public async Task<Ticket_DeleteTSTReply> Ticket_DeleteTSTAsync(SoapClient client, Ticket_DeleteTST request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, Ticket_DeleteTSTSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<Ticket_DeleteTSTReply>();
        }
    }
}
