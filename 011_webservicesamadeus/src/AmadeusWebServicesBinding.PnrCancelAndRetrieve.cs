/*
 * Wraps each PNR cancel, change-element, display-history and retrieve operation as one SOAP 1.1
 * request/response call against the class's Url. Every method follows the same path: it puts the
 * session, transaction-flow-link and hosted-user security objects into a header array in that
 * fixed order, wraps the typed request as the envelope body, sends it through the caller's
 * SoapClient under an operation-specific SOAPAction, and reads the reply body back as the matching
 * reply type. The binding holds no per-call state of its own. The SoapClient, headers, log item
 * and state object all come from the caller, and only Url and the action-name members are read
 * from the instance. Most operations come in blocking and Task-based pairs that differ only in
 * Send versus SendAsync and the cancellation token.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Xml.Serialization;
using WebLogBase;

namespace webservices.amadeus
{
    public partial class AmadeusWebServicesBinding
    {
        /// <summary>
        /// Blocking cancel call that takes a PNR_Cancel2 body and returns the reply read as
        /// PNR_Reply2. The logItem and state arguments are not inspected here and go straight to
        /// client.Send, so whatever they drive happens inside the client.
        /// </summary>
        public PNR_Reply2 PNR_Cancel_11_3(SoapClient client, PNR_Cancel2 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            // The three headers carry the caller's session context and go to WithHeaders in this
            // order. The same order is repeated in every method of the file, so a change here has
            // to be made in all of them to keep requests consistent.
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            // The envelope is built fluently: Prepare fixes SOAP 1.1 as the protocol, Body places
            // the typed request as the body content, and WithHeaders attaches the header array.
            // Every method in this file uses SOAP 1.1, so moving one operation to another protocol
            // version means changing it in that method alone.
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            // Send is synchronous and blocks the calling thread until the reply envelope comes
            // back. Url is the same member for every operation here, so all calls go to one
            // endpoint and only the SOAPAction argument tells them apart.
            var responseEnvelope = client.Send(Url, PNR_Cancel_11_3SoapActionName, requestEnvelope, logItem, state);
            // Body<T> reads the response body as PNR_Reply2. The type argument alone decides the
            // reply shape, so the same reply can be read as a different class by changing only
            // this argument, as PNR_Retrieve and PNR_Retrieve2 do.
            return responseEnvelope.Body<PNR_Reply2>();
        }


        /// <summary>
        /// Async twin of PNR_Cancel_11_3 with the same envelope, action and reply type. The only
        /// additions are the awaited SendAsync and the CancellationToken, which is handed to the
        /// client unchanged.
        /// </summary>
        public async Task<PNR_Reply2> PNR_Cancel_11_3Async(SoapClient client, PNR_Cancel2 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            // ConfigureAwait(false) lets the continuation, including the body read below, run
            // without returning to the caller's synchronization context. This avoids a deadlock
            // when a caller blocks on the returned task from a context that has a single thread.
            var responseEnvelope = await client.SendAsync(Url, PNR_Cancel_11_3SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The body is read after the await and takes no token, so cancelling ct can only take
            // effect while the send is in progress, not during this final read.
            return responseEnvelope.Body<PNR_Reply2>();
        }


        /// <summary>
        /// Cancel operation with the 17_1 suffix, using PNR_Cancel3 as the body and PNR_Reply5 as
        /// the reply. The numbers on the request and reply classes do not follow the operation
        /// suffix, so the pairing has to be read from the signature rather than from the digits.
        /// </summary>
        public PNR_Reply5 PNR_Cancel_17_1(SoapClient client, PNR_Cancel3 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = client.Send(Url, PNR_Cancel_17_1SoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<PNR_Reply5>();
        }


        /// <summary>
        /// Async form of PNR_Cancel_17_1 with the same action member and types. An edit to one of
        /// the two methods has to be mirrored in the other.
        /// </summary>
        public async Task<PNR_Reply5> PNR_Cancel_17_1Async(SoapClient client, PNR_Cancel3 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, PNR_Cancel_17_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PNR_Reply5>();
        }


        /// <summary>
        /// Cancel operation with the 21_1 suffix that takes PNR_Cancel4 and reads the reply as
        /// PNR_Reply6. That is the same reply type returned by PNR_ChangeElement and PNR_Retrieve,
        /// so callers can handle those three replies with one code path.
        /// </summary>
        public PNR_Reply6 PNR_Cancel_21_1(SoapClient client, PNR_Cancel4 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = client.Send(Url, PNR_Cancel_21_1SoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<PNR_Reply6>();
        }


        /// <summary>
        /// Async form of PNR_Cancel_21_1, passing ct through to SendAsync.
        /// </summary>
        public async Task<PNR_Reply6> PNR_Cancel_21_1Async(SoapClient client, PNR_Cancel4 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, PNR_Cancel_21_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PNR_Reply6>();
        }


        /// <summary>
        /// Change-element call whose request type has the same name as the method. It returns
        /// PNR_Reply6 like PNR_Cancel_21_1 and PNR_Retrieve, and its action comes from
        /// PNR_ChangeElementSoapActionName.
        /// </summary>
        public PNR_Reply6 PNR_ChangeElement(SoapClient client, PNR_ChangeElement request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = client.Send(Url, PNR_ChangeElementSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<PNR_Reply6>();
        }


        /// <summary>
        /// Async counterpart of PNR_ChangeElement with the same body, action and reply type.
        /// </summary>
        public async Task<PNR_Reply6> PNR_ChangeElementAsync(SoapClient client, PNR_ChangeElement request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, PNR_ChangeElementSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PNR_Reply6>();
        }


        /// <summary>
        /// Change-element call with the 17_2 suffix that takes PNR_ChangeElement1 and reads
        /// PNR_Reply7. Apart from those types and its action member, it is identical to
        /// PNR_ChangeElement.
        /// </summary>
        public PNR_Reply7 PNR_ChangeElement_17_2(SoapClient client, PNR_ChangeElement1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = client.Send(Url, PNR_ChangeElement_17_2SoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<PNR_Reply7>();
        }


        /// <summary>
        /// Async counterpart of PNR_ChangeElement_17_2, with the same types and action member.
        /// </summary>
        public async Task<PNR_Reply7> PNR_ChangeElement_17_2Async(SoapClient client, PNR_ChangeElement1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, PNR_ChangeElement_17_2SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PNR_Reply7>();
        }


        /// <summary>
        /// History display call. Unlike the cancel and change methods, its reply is the dedicated
        /// PNR_DisplayHistoryReply type rather than one of the numbered PNR_Reply classes.
        /// </summary>
        public PNR_DisplayHistoryReply PNR_DisplayHistory(SoapClient client, PNR_DisplayHistory request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = client.Send(Url, PNR_DisplayHistorySoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<PNR_DisplayHistoryReply>();
        }


        /// <summary>
        /// Async counterpart of PNR_DisplayHistory, with the same action member and reply type.
        /// </summary>
        public async Task<PNR_DisplayHistoryReply> PNR_DisplayHistoryAsync(SoapClient client, PNR_DisplayHistory request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, PNR_DisplayHistorySoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PNR_DisplayHistoryReply>();
        }


        /// <summary>
        /// History display with the 6_1 suffix: PNR_DisplayHistory1 goes in and
        /// PNR_DisplayHistoryReply1 comes out, sent under PNR_DisplayHistory_6_1SoapActionName.
        /// </summary>
        public PNR_DisplayHistoryReply1 PNR_DisplayHistory_6_1(SoapClient client, PNR_DisplayHistory1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = client.Send(Url, PNR_DisplayHistory_6_1SoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<PNR_DisplayHistoryReply1>();
        }


        /// <summary>
        /// Async counterpart of PNR_DisplayHistory_6_1.
        /// </summary>
        public async Task<PNR_DisplayHistoryReply1> PNR_DisplayHistory_6_1Async(SoapClient client, PNR_DisplayHistory1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, PNR_DisplayHistory_6_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PNR_DisplayHistoryReply1>();
        }


        /// <summary>
        /// Retrieve call that reads the reply as PNR_Reply6. PNR_Retrieve2 below takes the same
        /// request type and sends under the same action string but reads the reply as PNR_List, so
        /// the choice between the two methods depends only on which reply type the caller wants.
        /// </summary>
        public PNR_Reply6 PNR_Retrieve(SoapClient client, PNR_Retrieve request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            // From here on the SOAPAction is an inline literal rather than a named member.
            // Changing the action for this operation means editing this string and the identical
            // one in PNR_RetrieveAsync and in both PNR_Retrieve2 methods, four places in all.
            var responseEnvelope = client.Send(Url, "http://webservices.amadeus.com/PNRRET_21_1_1A", requestEnvelope, logItem, state);
            return responseEnvelope.Body<PNR_Reply6>();
        }


        /// <summary>
        /// Async counterpart of PNR_Retrieve that reads the reply as PNR_Reply6.
        /// </summary>
        public async Task<PNR_Reply6> PNR_RetrieveAsync(SoapClient client, PNR_Retrieve request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            // This is the same literal action as in the blocking PNR_Retrieve, and the two have to
            // be kept equal by hand.
            var responseEnvelope = await client.SendAsync(Url, "http://webservices.amadeus.com/PNRRET_21_1_1A", requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PNR_Reply6>();
        }


        /// <summary>
        /// Takes the same body type and action as PNR_Retrieve, but reads the reply body as
        /// PNR_List. Every PNR_Retrieve2 variant in this file returns PNR_List, whatever its
        /// request type.
        /// </summary>
        public PNR_List PNR_Retrieve2(SoapClient client, PNR_Retrieve request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = client.Send(Url, "http://webservices.amadeus.com/PNRRET_21_1_1A", requestEnvelope, logItem, state);
            // Only this type argument separates this method from PNR_Retrieve, since the request
            // is built and sent exactly the same way.
            return responseEnvelope.Body<PNR_List>();
        }


        /// <summary>
        /// Async counterpart of PNR_Retrieve2 that returns PNR_List.
        /// </summary>
        public async Task<PNR_List> PNR_Retrieve2Async(SoapClient client, PNR_Retrieve request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, "http://webservices.amadeus.com/PNRRET_21_1_1A", requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PNR_List>();
        }


        /// <summary>
        /// Retrieve that returns PNR_List and sends a PNR_Retrieve1 body under its own literal
        /// action string, which differs from the one used by PNR_Retrieve.
        /// </summary>
        public PNR_List PNR_Retrieve2_10_1(SoapClient client, PNR_Retrieve1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            // This action literal appears only here and in the async twin below, so the two have
            // to be changed together.
            var responseEnvelope = client.Send(Url, "http://webservices.amadeus.com/PNRRET_10_1_1A", requestEnvelope, logItem, state);
            return responseEnvelope.Body<PNR_List>();
        }


        /// <summary>
        /// Async counterpart of PNR_Retrieve2_10_1, with the same literal action and PNR_List
        /// reply.
        /// </summary>
        public async Task<PNR_List> PNR_Retrieve2_10_1Async(SoapClient client, PNR_Retrieve1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, "http://webservices.amadeus.com/PNRRET_10_1_1A", requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PNR_List>();
        }


        /// <summary>
        /// Retrieve that returns PNR_List for a request of type PNR_Retrieve2, a class that shares
        /// its name with the PNR_Retrieve2 method above, and sends it under a third action literal.
        /// </summary>
        public PNR_List PNR_Retrieve2_11_3(SoapClient client, PNR_Retrieve2 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = client.Send(Url, "http://webservices.amadeus.com/PNRRET_11_3_1A", requestEnvelope, logItem, state);
            return responseEnvelope.Body<PNR_List>();
        }


        /// <summary>
        /// Async counterpart of PNR_Retrieve2_11_3, with the same literal action.
        /// </summary>
        public async Task<PNR_List> PNR_Retrieve2_11_3Async(SoapClient client, PNR_Retrieve2 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, "http://webservices.amadeus.com/PNRRET_11_3_1A", requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<PNR_List>();
        }


        /// <summary>
        /// Blocking retrieve that returns PNR_List for a PNR_Retrieve3 body and sends it under a
        /// fourth action literal. Apart from those, it follows the same header, envelope and send
        /// steps as every other method here.
        /// </summary>
        public PNR_List PNR_Retrieve2_17_1(SoapClient client, PNR_Retrieve3 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope =
                SimpleSOAPClient.Models.SoapEnvelope.
                Prepare(SimpleSOAPClient.SoapProtocolVersion.Soap11).
                Body(request).
                WithHeaders(headers);

            // As with the other retrieve methods, the action is passed as a literal, and Send
            // blocks until the reply is received.
            var responseEnvelope = client.Send(Url, "http://webservices.amadeus.com/PNRRET_17_1_1A", requestEnvelope, logItem, state);
            // The reply is read as PNR_List, the same type returned by the other three
            // PNR_Retrieve2 variants, so callers can treat their results alike.
            return responseEnvelope.Body<PNR_List>();
        }
    }
}
