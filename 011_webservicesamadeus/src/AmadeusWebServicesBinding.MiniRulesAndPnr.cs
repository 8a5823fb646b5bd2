/*
 * Sends SOAP 1.1 requests for city encode/decode, mini-rule lookups, payment pre-validation, and
 * PNR element add and cancel operations, mostly as synchronous and async pairs. Every method
 * follows the same path. It wraps the caller's request object as the envelope body and attaches
 * the session, transactionFlowLink and aMA_SecurityHostedUser headers in that fixed order. It then
 * sends the envelope to this instance's Url under an operation-specific SOAP action name and reads
 * the reply body as that operation's reply type. Apart from Url and the action-name members, no
 * state is shared between calls, so headers, logging, caller state and cancellation all come from
 * the arguments of each call.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;

namespace webservices.amadeus
{
    public partial class AmadeusWebServicesBinding
    {

        /// <summary>
        /// Async city encode/decode call: the three headers and the request are combined into one
        /// SOAP 1.1 envelope, sent with SendAsync under the caller's token, and once the send
        /// completes the response body is read as Info_EncodeDecodeCityReply.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.Info_EncodeDecodeCityReply> Info_EncodeDecodeCityAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.Info_EncodeDecodeCity request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            // The header order is session, transactionFlowLink, then aMA_SecurityHostedUser; every
            // method in this class builds the same three-entry array in this order, so a change
            // here should be repeated in all of them to keep the envelopes alike. Each argument is
            // placed directly in a SoapHeader array, so all three types must be SoapHeader types.
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            // Prepare fixes the protocol as SOAP 1.1 before Body and WithHeaders are chained on;
            // every method in this class uses the same version, so the reply is expected in a SOAP
            // 1.1 envelope as well.
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // ConfigureAwait(false) lets the continuation that decodes the body run without
            // resuming on the caller's synchronization context; logItem and state are handed to
            // the client as given, and ct is the only means this method offers to stop the send.
            var responseEnvelope = await client.SendAsync(Url, Info_EncodeDecodeCitySoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // Body<T> reads the response body as the named reply type; each method pairs one
            // action name with one reply class, so changing either one alone would try to read the
            // wrong message shape.
            return responseEnvelope.Body<webservices.amadeus.Info_EncodeDecodeCityReply>();
        }
        /// <summary>
        /// Synchronous mini-rule lookup built from an e-ticket request; it shares
        /// MiniRule_GetFromETicketSoapActionName and MiniRule_GetFromETicketReply with the async
        /// version below, so the two differ only in how the send is performed.
        /// </summary>
        public webservices.amadeus.MiniRule_GetFromETicketReply MiniRule_GetFromETicket(SimpleSOAPClient.SoapClient client, webservices.amadeus.MiniRule_GetFromETicket request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // Send is the blocking counterpart of SendAsync and takes no cancellation token, so
            // the calling thread waits until the client returns a response envelope or throws.
            var responseEnvelope = client.Send(Url, MiniRule_GetFromETicketSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.MiniRule_GetFromETicketReply>();
        }
        /// <summary>
        /// Async twin of MiniRule_GetFromETicket: the envelope is built identically, and the extra
        /// ct argument is forwarded to SendAsync so the caller can abandon a pending lookup.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.MiniRule_GetFromETicketReply> MiniRule_GetFromETicketAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.MiniRule_GetFromETicket request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, MiniRule_GetFromETicketSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.MiniRule_GetFromETicketReply>();
        }
        /// <summary>
        /// Synchronous mini-rule lookup built from a pricing request; the request type
        /// MiniRule_GetFromPricing goes into the body unchanged, and the reply is read as
        /// MiniRule_GetFromPricingReply.
        /// </summary>
        public webservices.amadeus.MiniRule_GetFromPricingReply MiniRule_GetFromPricing(SimpleSOAPClient.SoapClient client, webservices.amadeus.MiniRule_GetFromPricing request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // The action name tells the service which operation the body holds; it must be the
            // pricing action here, not the e-ticket or pricing-record one, because those expect
            // different request types.
            var responseEnvelope = client.Send(Url, MiniRule_GetFromPricingSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.MiniRule_GetFromPricingReply>();
        }
        /// <summary>
        /// Async form of MiniRule_GetFromPricing with the same headers, action and reply type,
        /// awaiting SendAsync with ConfigureAwait(false) and forwarding ct.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.MiniRule_GetFromPricingReply> MiniRule_GetFromPricingAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.MiniRule_GetFromPricing request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, MiniRule_GetFromPricingSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.MiniRule_GetFromPricingReply>();
        }
        /// <summary>
        /// Synchronous mini-rule lookup from a pricing-record request; apart from the request,
        /// action and reply types, it follows the same three-header, SOAP 1.1 path as the other
        /// mini-rule methods.
        /// </summary>
        public webservices.amadeus.MiniRule_GetFromPricingRecReply MiniRule_GetFromPricingRec(SimpleSOAPClient.SoapClient client, webservices.amadeus.MiniRule_GetFromPricingRec request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // MiniRule_GetFromPricingRecSoapActionName is distinct from
            // MiniRule_GetFromPricingSoapActionName, so the pricing and pricing-record calls are
            // routed separately even though both send to the same Url.
            var responseEnvelope = client.Send(Url, MiniRule_GetFromPricingRecSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.MiniRule_GetFromPricingRecReply>();
        }
        /// <summary>
        /// Async form of MiniRule_GetFromPricingRec; the reply type matches the sync method, so
        /// callers can switch between the two without changing how they read the result.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.MiniRule_GetFromPricingRecReply> MiniRule_GetFromPricingRecAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.MiniRule_GetFromPricingRec request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, MiniRule_GetFromPricingRecSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.MiniRule_GetFromPricingRecReply>();
        }
        /// <summary>
        /// Synchronous payment pre-validation call; the PAY_PreValidatePayment request is sent with
        /// the same three headers as the PNR and mini-rule operations and read back as
        /// PAY_PreValidatePaymentReply.
        /// </summary>
        public webservices.amadeus.PAY_PreValidatePaymentReply PAY_PreValidatePayment(SimpleSOAPClient.SoapClient client, webservices.amadeus.PAY_PreValidatePayment request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // logItem and state go to the client exactly as given; this method neither creates nor
            // inspects them.
            var responseEnvelope = client.Send(Url, PAY_PreValidatePaymentSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.PAY_PreValidatePaymentReply>();
        }
        /// <summary>
        /// Async form of PAY_PreValidatePayment, with the same envelope, action name and reply
        /// type, plus a cancellation token passed through to SendAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.PAY_PreValidatePaymentReply> PAY_PreValidatePaymentAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.PAY_PreValidatePayment request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, PAY_PreValidatePaymentSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.PAY_PreValidatePaymentReply>();
        }
        /// <summary>
        /// Synchronous PNR add-elements call without a version suffix; it returns PNR_Reply, the
        /// same reply type that PNR_Cancel returns, so code handling one result type serves both
        /// operations.
        /// </summary>
        public webservices.amadeus.PNR_Reply PNR_AddMultiElements(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // PNR_AddMultiElementsSoapActionName picks the unsuffixed operation; the versioned
            // methods below each use their own action member, even where request types look alike.
            var responseEnvelope = client.Send(Url, PNR_AddMultiElementsSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply>();
        }
        /// <summary>
        /// Async twin of PNR_AddMultiElements, returning the same PNR_Reply type after awaiting
        /// SendAsync with ConfigureAwait(false).
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.PNR_Reply> PNR_AddMultiElementsAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, PNR_AddMultiElementsSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply>();
        }
        /// <summary>
        /// Versioned add-elements call with suffix _10_1: it takes PNR_AddMultiElements1 and reads
        /// PNR_Reply1, the same reply type as PNR_Cancel_10_1, so the request, action and reply
        /// must stay matched as a set.
        /// </summary>
        public webservices.amadeus.PNR_Reply1 PNR_AddMultiElements_10_1(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements1 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // Only the action member separates this call from the unsuffixed one on the wire,
            // because both are sent to the same Url with the same headers.
            var responseEnvelope = client.Send(Url, PNR_AddMultiElements_10_1SoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply1>();
        }
        /// <summary>
        /// Async form of PNR_AddMultiElements_10_1, with the same request type
        /// PNR_AddMultiElements1 and reply type PNR_Reply1.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.PNR_Reply1> PNR_AddMultiElements_10_1Async(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements1 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, PNR_AddMultiElements_10_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply1>();
        }
        /// <summary>
        /// Versioned add-elements call with suffix _11_3; the numbers in the type names do not
        /// follow the method suffix, since it takes PNR_AddMultiElements3 and reads PNR_Reply2, so
        /// the pairing has to be read from the signature.
        /// </summary>
        public webservices.amadeus.PNR_Reply2 PNR_AddMultiElements_11_3(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements3 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // PNR_AddMultiElements_11_3SoapActionName must match the PNR_AddMultiElements3 body,
            // because the service uses the action to interpret the body.
            var responseEnvelope = client.Send(Url, PNR_AddMultiElements_11_3SoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply2>();
        }
        /// <summary>
        /// Async form of PNR_AddMultiElements_11_3; it builds the envelope in the same order and
        /// reads the body as PNR_Reply2.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.PNR_Reply2> PNR_AddMultiElements_11_3Async(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements3 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, PNR_AddMultiElements_11_3SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply2>();
        }
        /// <summary>
        /// Versioned add-elements call with suffix _17_1, pairing the request PNR_AddMultiElements4
        /// with the reply PNR_Reply5; as with _11_3, the type numbers differ from the method
        /// suffix.
        /// </summary>
        public webservices.amadeus.PNR_Reply5 PNR_AddMultiElements_17_1(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements4 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // The send uses the _17_1 action, so a PNR_AddMultiElements4 body sent under another
            // add-elements action would be interpreted as a different request layout.
            var responseEnvelope = client.Send(Url, PNR_AddMultiElements_17_1SoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply5>();
        }
        /// <summary>
        /// Async form of PNR_AddMultiElements_17_1, returning PNR_Reply5 once SendAsync completes
        /// under the caller's token.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.PNR_Reply5> PNR_AddMultiElements_17_1Async(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements4 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, PNR_AddMultiElements_17_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply5>();
        }
        /// <summary>
        /// Versioned add-elements call with suffix _21_1, pairing the request PNR_AddMultiElements6
        /// with the reply PNR_Reply6; it differs from the other add-elements methods only in these
        /// types and its action member.
        /// </summary>
        public webservices.amadeus.PNR_Reply6 PNR_AddMultiElements_21_1(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements6 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // As in every method here, Send receives the same Url, so the action name alone
            // chooses the _21_1 operation.
            var responseEnvelope = client.Send(Url, PNR_AddMultiElements_21_1SoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply6>();
        }
        /// <summary>
        /// Async form of PNR_AddMultiElements_21_1, forwarding ct to SendAsync and reading the body
        /// as PNR_Reply6.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.PNR_Reply6> PNR_AddMultiElements_21_1Async(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements6 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, PNR_AddMultiElements_21_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply6>();
        }
        /// <summary>
        /// Synchronous PNR cancel call without a version suffix; it sends a PNR_Cancel body and
        /// reads PNR_Reply, the reply type shared with the unsuffixed PNR_AddMultiElements.
        /// </summary>
        public webservices.amadeus.PNR_Reply PNR_Cancel(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_Cancel request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // PNR_CancelSoapActionName routes this body as a cancel; reusing an add-elements
            // action here would send the cancel body under the wrong operation.
            var responseEnvelope = client.Send(Url, PNR_CancelSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply>();
        }
        /// <summary>
        /// Async form of PNR_Cancel, with the same headers and reply type and the cancellation
        /// token passed through.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.PNR_Reply> PNR_CancelAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_Cancel request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, PNR_CancelSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply>();
        }
        /// <summary>
        /// Versioned cancel call with suffix _10_1, taking PNR_Cancel1 and reading PNR_Reply1, the
        /// same reply type as PNR_AddMultiElements_10_1.
        /// </summary>
        public webservices.amadeus.PNR_Reply1 PNR_Cancel_10_1(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_Cancel1 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // The _10_1 cancel action keeps this request apart from the unsuffixed cancel,
            // although both use the same endpoint and headers.
            var responseEnvelope = client.Send(Url, PNR_Cancel_10_1SoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply1>();
        }
        /// <summary>
        /// Async form of PNR_Cancel_10_1: the envelope is built as in the sync method, SendAsync is
        /// awaited with ConfigureAwait(false), and the body is read as PNR_Reply1.
        /// </summary>
        public async System.Threading.Tasks.Task<webservices.amadeus.PNR_Reply1> PNR_Cancel_10_1Async(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_Cancel1 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, Object state, CancellationToken ct)
        {
            SoapHeader[] headers = new SoapHeader[] {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);
            // ct goes only to SendAsync; header and envelope building before it run synchronously
            // and do not check the token.
            var responseEnvelope = await client.SendAsync(Url, PNR_Cancel_10_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.amadeus.PNR_Reply1>();
        }
    }
}
