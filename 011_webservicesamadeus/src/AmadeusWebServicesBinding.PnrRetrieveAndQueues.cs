/*
 * Wraps PNR retrieval, PNR ownership transfer and queue operations as SOAP calls, each in a
 * blocking form and an awaitable form that takes a CancellationToken. Every method follows one
 * path: the three caller-supplied headers go into an array, SoapEnvelope.Prepare wraps the request
 * as the body and attaches those headers, the SoapClient posts the envelope to the binding's Url
 * with an operation-specific SOAP action, and the reply body is read back as that operation's
 * reply type. The methods keep no state of their own beyond reading Url and the action names, so
 * the caller must build the session, flow-link and hosted-user headers and keep them current
 * between calls. The logItem and state arguments are not inspected here and pass straight to the
 * client.
 */
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
    public partial class AmadeusWebServicesBinding
    {
        /// <summary>
        /// Sends the same PNRRET_17_1_1A action and the same PNR_Retrieve3 request type as
        /// PNR_Retrieve_17_1Async, but reads the reply body as PNR_List rather than PNR_Reply5, so
        /// the two methods differ only in the type the response is deserialized into.
        /// </summary>
        public async Task<PNR_List> PNR_Retrieve2_17_1Async(
            SoapClient client, PNR_Retrieve3 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            // The array sets the order in which the three headers are handed to WithHeaders; none
            // of them is checked for null here, so whatever the caller passes reaches the envelope
            // builder unchanged.
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            // Prepare starts an empty envelope, Body puts the request object in it and WithHeaders
            // adds the header array, producing the envelope that is sent next.
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            // ConfigureAwait(false) lets the code after the await run without returning to the
            // caller's synchronization context, which helps avoid deadlocks when a caller blocks
            // on the returned task; cancellation is left entirely to SendAsync through the token.
            var responseEnvelope = await client.SendAsync(Url, "http://webservices.amadeus.com/PNRRET_17_1_1A",
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            // The body is deserialized only after the send completes, and nothing here catches
            // exceptions, so any error from sending or reading the response reaches the caller
            // directly.
            return responseEnvelope.Body<PNR_List>();



        }



        /// <summary>
        /// Blocking call for the 10.1 retrieve. It sends a PNR_Retrieve1 request under the
        /// PNRRET_10_1_1A action and waits on the calling thread for a PNR_Reply1;
        /// PNR_Retrieve_10_1Async is its awaitable twin, with the same headers and action.
        /// </summary>
        public PNR_Reply1 PNR_Retrieve_10_1(
            SoapClient client, PNR_Retrieve1 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            // Same header order as in every other method, so the sync and async variants of an
            // operation produce matching envelopes.
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            // Send blocks until the exchange finishes and takes no token, so a call made through
            // this method cannot be cancelled from here.
            var responseEnvelope = client.Send(Url, "http://webservices.amadeus.com/PNRRET_10_1_1A",
                requestEnvelope,
                logItem, state);

            // The reply type must match the body the PNRRET_10_1_1A action returns; the request
            // and reply types for an operation change together whenever the action changes.
            return responseEnvelope.Body<PNR_Reply1>();



        }



        /// <summary>
        /// Awaitable form of PNR_Retrieve_10_1. Request type, headers and action are identical;
        /// only the send goes through SendAsync with the token, so a change to one of the pair
        /// needs the same change in the other.
        /// </summary>
        public async Task<PNR_Reply1> PNR_Retrieve_10_1Async(
            SoapClient client, PNR_Retrieve1 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            // Literal action string identical to the one in PNR_Retrieve_10_1; the two must stay
            // equal for both forms to reach the same operation.
            var responseEnvelope = await client.SendAsync(Url, "http://webservices.amadeus.com/PNRRET_10_1_1A",
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<PNR_Reply1>();



        }



        /// <summary>
        /// Blocking retrieve for 11.3, taking a PNR_Retrieve2 request and returning PNR_Reply2
        /// under the PNRRET_11_3_1A action. Each retrieve version has its own request and reply
        /// classes, so callers pick the method that matches the message version they build.
        /// </summary>
        public PNR_Reply2 PNR_Retrieve_11_3(
            SoapClient client, PNR_Retrieve2 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, "http://webservices.amadeus.com/PNRRET_11_3_1A",
                requestEnvelope,
                logItem, state);

            return responseEnvelope.Body<PNR_Reply2>();



        }



        /// <summary>
        /// Awaitable twin of PNR_Retrieve_11_3, with the same PNR_Retrieve2 request, headers and
        /// action, plus the cancellation token for SendAsync.
        /// </summary>
        public async Task<PNR_Reply2> PNR_Retrieve_11_3Async(
            SoapClient client, PNR_Retrieve2 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, "http://webservices.amadeus.com/PNRRET_11_3_1A",
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<PNR_Reply2>();



        }



        /// <summary>
        /// Blocking retrieve for 17.1, taking PNR_Retrieve3 and returning PNR_Reply5.
        /// PNR_Retrieve2_17_1Async shares this request type and action but deserializes the reply
        /// as PNR_List.
        /// </summary>
        public PNR_Reply5 PNR_Retrieve_17_1(
            SoapClient client, PNR_Retrieve3 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, "http://webservices.amadeus.com/PNRRET_17_1_1A",
                requestEnvelope,
                logItem, state);

            return responseEnvelope.Body<PNR_Reply5>();



        }



        /// <summary>
        /// Awaitable twin of PNR_Retrieve_17_1; the result is read as PNR_Reply5 once SendAsync
        /// completes.
        /// </summary>
        public async Task<PNR_Reply5> PNR_Retrieve_17_1Async(
            SoapClient client, PNR_Retrieve3 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, "http://webservices.amadeus.com/PNRRET_17_1_1A",
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<PNR_Reply5>();



        }



        /// <summary>
        /// Ownership transfer takes its action from the PNR_TransferOwnershipSoapActionName member
        /// instead of a literal, so the sync and async forms stay aligned through that one value.
        /// </summary>
        public PNR_TransferOwnershipReply PNR_TransferOwnership(
            SoapClient client, PNR_TransferOwnership request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            // Changing PNR_TransferOwnershipSoapActionName changes the action for both
            // PNR_TransferOwnership and PNR_TransferOwnershipAsync at once.
            var responseEnvelope = client.Send(Url, PNR_TransferOwnershipSoapActionName,
                requestEnvelope,
                logItem, state);

            return responseEnvelope.Body<PNR_TransferOwnershipReply>();



        }



        /// <summary>
        /// Awaitable twin of PNR_TransferOwnership, with the same request type, headers and named
        /// action.
        /// </summary>
        public async Task<PNR_TransferOwnershipReply> PNR_TransferOwnershipAsync(
            SoapClient client, PNR_TransferOwnership request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, PNR_TransferOwnershipSoapActionName,
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<PNR_TransferOwnershipReply>();



        }



        /// <summary>
        /// Version 4.1 of ownership transfer uses separate request and reply classes,
        /// PNR_TransferOwnership1 and PNR_TransferOwnershipReply1, and its own action member, so it
        /// runs independently of the unversioned PNR_TransferOwnership methods.
        /// </summary>
        public PNR_TransferOwnershipReply1 PNR_TransferOwnership_4_1(
            SoapClient client, PNR_TransferOwnership1 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, PNR_TransferOwnership_4_1SoapActionName,
                requestEnvelope,
                logItem, state);

            return responseEnvelope.Body<PNR_TransferOwnershipReply1>();



        }



        /// <summary>
        /// Awaitable twin of PNR_TransferOwnership_4_1, sharing its request type and
        /// PNR_TransferOwnership_4_1SoapActionName.
        /// </summary>
        public async Task<PNR_TransferOwnershipReply1> PNR_TransferOwnership_4_1Async(
            SoapClient client, PNR_TransferOwnership1 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, PNR_TransferOwnership_4_1SoapActionName,
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<PNR_TransferOwnershipReply1>();



        }



        /// <summary>
        /// Queue count request using Queue_CountTotal and Queue_CountTotalReply; the request class
        /// and the method have the same name, and the parameter type resolves to the class.
        /// </summary>
        public Queue_CountTotalReply Queue_CountTotal(
            SoapClient client, Queue_CountTotal request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, Queue_CountTotalSoapActionName,
                requestEnvelope,
                logItem, state);

            return responseEnvelope.Body<Queue_CountTotalReply>();



        }



        /// <summary>
        /// Awaitable twin of Queue_CountTotal; it honours the token only through SendAsync and does
        /// no work of its own before sending that could be cancelled.
        /// </summary>
        public async Task<Queue_CountTotalReply> Queue_CountTotalAsync(
            SoapClient client, Queue_CountTotal request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Queue_CountTotalSoapActionName,
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Queue_CountTotalReply>();



        }



        /// <summary>
        /// Version 3.1 of the queue count, built on Queue_CountTotal1 and Queue_CountTotalReply1
        /// and sent under Queue_CountTotal_3_1SoapActionName.
        /// </summary>
        public Queue_CountTotalReply1 Queue_CountTotal_3_1(
            SoapClient client, Queue_CountTotal1 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, Queue_CountTotal_3_1SoapActionName,
                requestEnvelope,
                logItem, state);

            return responseEnvelope.Body<Queue_CountTotalReply1>();



        }



        /// <summary>
        /// Awaitable twin of Queue_CountTotal_3_1.
        /// </summary>
        public async Task<Queue_CountTotalReply1> Queue_CountTotal_3_1Async(
            SoapClient client, Queue_CountTotal1 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Queue_CountTotal_3_1SoapActionName,
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Queue_CountTotalReply1>();



        }



        /// <summary>
        /// Queue listing with Queue_List and Queue_ListReply; as with the other queue calls, the
        /// caller supplies the same session and security headers it uses for PNR calls.
        /// </summary>
        public Queue_ListReply Queue_List(
            SoapClient client, Queue_List request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, Queue_ListSoapActionName,
                requestEnvelope,
                logItem, state);

            return responseEnvelope.Body<Queue_ListReply>();



        }



        /// <summary>
        /// Awaitable twin of Queue_List, sending under Queue_ListSoapActionName.
        /// </summary>
        public async Task<Queue_ListReply> Queue_ListAsync(
            SoapClient client, Queue_List request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Queue_ListSoapActionName,
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Queue_ListReply>();



        }



        /// <summary>
        /// Version 3.1 of queue listing, using Queue_List1, Queue_ListReply1 and
        /// Queue_List_3_1SoapActionName.
        /// </summary>
        public Queue_ListReply1 Queue_List_3_1(
            SoapClient client, Queue_List1 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, Queue_List_3_1SoapActionName,
                requestEnvelope,
                logItem, state);

            return responseEnvelope.Body<Queue_ListReply1>();



        }



        /// <summary>
        /// Awaitable twin of Queue_List_3_1.
        /// </summary>
        public async Task<Queue_ListReply1> Queue_List_3_1Async(
            SoapClient client, Queue_List1 request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Queue_List_3_1SoapActionName,
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Queue_ListReply1>();



        }



        /// <summary>
        /// Moves a queue item with a Queue_MoveItem request and returns Queue_MoveItemReply;
        /// Queue_MoveItemAsync is the cancellable counterpart.
        /// </summary>
        public Queue_MoveItemReply Queue_MoveItem(
            SoapClient client, Queue_MoveItem request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            // Uses the named Queue_MoveItemSoapActionName, shared with the async form.
            var responseEnvelope = client.Send(Url, Queue_MoveItemSoapActionName,
                requestEnvelope,
                logItem, state);

            return responseEnvelope.Body<Queue_MoveItemReply>();



        }



        /// <summary>
        /// Awaitable twin of Queue_MoveItem.
        /// </summary>
        public async Task<Queue_MoveItemReply> Queue_MoveItemAsync(
            SoapClient client, Queue_MoveItem request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Queue_MoveItemSoapActionName,
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Queue_MoveItemReply>();



        }



        /// <summary>
        /// Places a PNR on a queue with a Queue_PlacePNR request and reads the reply as
        /// Queue_PlacePNRReply.
        /// </summary>
        public Queue_PlacePNRReply Queue_PlacePNR(
            SoapClient client, Queue_PlacePNR request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, Queue_PlacePNRSoapActionName,
                requestEnvelope,
                logItem, state);

            return responseEnvelope.Body<Queue_PlacePNRReply>();



        }



        /// <summary>
        /// Awaitable twin of Queue_PlacePNR, sending under Queue_PlacePNRSoapActionName with the
        /// caller's token.
        /// </summary>
        public async Task<Queue_PlacePNRReply> Queue_PlacePNRAsync(
            SoapClient client, Queue_PlacePNR request,
            Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem, object? state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SoapEnvelope.Prepare()
                    .Body(request)
                    .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Queue_PlacePNRSoapActionName,
                requestEnvelope,
                logItem, state, ct).ConfigureAwait(false);

            // The result is whatever Body<Queue_PlacePNRReply> produces from the response; no
            // status in the reply is checked here, so the caller must interpret it.
            return responseEnvelope.Body<Queue_PlacePNRReply>();



        }
    }
}
