/*
 * Sends each of nine travel-order SOAP operations to the endpoint in Url, through the
 * SimpleSOAPClient library, with a blocking and an awaitable form of each. Every method follows
 * the same steps: it puts the caller's three header objects into an array, wraps the request in a
 * fresh envelope with those headers, sends it under that operation's SOAPAction string, and
 * unwraps the typed response body. The instance keeps no per-call state, so the caller must pass
 * the SoapClient and the session, transaction-link and security headers on every call and carry
 * them from one call to the next. Url is the only instance member that the methods read, and they
 * read it at send time.
 */
using System;

namespace webservices.amadeus
{
    public partial class Travel_Management_Binding
    {
        /// <summary>
        /// Each operation has a service-name constant and a SOAPAction constant; all nine service
        /// names share one value, and only the SOAPAction constant of an operation is passed to the
        /// send call. Changing an action string changes the SOAPAction that both the blocking and
        /// the async method of that operation send.
        /// </summary>
        public const string Travel_OfferPriceServiceName = "Travel_Management_Service";
        public const string Travel_OfferPriceSoapActionName = "http://webservices.amadeus.com/Travel_OfferPrice_1.3";
        /// <summary>
        /// Cancel, SeatAvailability and ServiceList take actions versioned 1.0 or 1.1, unlike the
        /// other operations; each version number is part of the action string, so the request and
        /// response types must match the version the server expects for that action.
        /// </summary>
        public const string Travel_OrderCancelServiceName = "Travel_Management_Service";
        public const string Travel_OrderCancelSoapActionName = "http://webservices.amadeus.com/Travel_OrderCancel_1.0";
        public const string Travel_OrderChangeServiceName = "Travel_Management_Service";
        public const string Travel_OrderChangeSoapActionName = "http://webservices.amadeus.com/Travel_OrderChange_1.9";
        public const string Travel_OrderCreateServiceName = "Travel_Management_Service";
        public const string Travel_OrderCreateSoapActionName = "http://webservices.amadeus.com/Travel_OrderCreate_1.7";
        public const string Travel_OrderPayServiceName = "Travel_Management_Service";
        public const string Travel_OrderPaySoapActionName = "http://webservices.amadeus.com/Travel_OrderPay_1.7";
        public const string Travel_OrderReshopServiceName = "Travel_Management_Service";
        public const string Travel_OrderReshopSoapActionName = "http://webservices.amadeus.com/Travel_OrderReshop_1.6";
        public const string Travel_OrderRetrieveServiceName = "Travel_Management_Service";
        public const string Travel_OrderRetrieveSoapActionName = "http://webservices.amadeus.com/Travel_OrderRetrieve_1.7";
        public const string Travel_SeatAvailabilityServiceName = "Travel_Management_Service";
        public const string Travel_SeatAvailabilitySoapActionName = "http://webservices.amadeus.com/Travel_SeatAvailability_1.0";
        public const string Travel_ServiceListServiceName = "Travel_Management_Service";
        public const string Travel_ServiceListSoapActionName = "http://webservices.amadeus.com/Travel_ServiceList_1.1";

        /// <summary>
        /// Blocking call: SoapEnvelope.Prepare makes an empty envelope, EnvelopeHelpers.Body puts
        /// the request into it, WithHeaders adds the header array, and ClientHelpers.Send posts it
        /// to Url with the OfferPrice action. EnvelopeHelpers.Body&lt;T&gt; then reads the response
        /// body as AMA_TravelOfferPriceRS. Any exception from sending or reading the response
        /// reaches the caller, because nothing here catches it.
        /// </summary>
        public AMA_TravelOfferPriceRS Travel_OfferPrice(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOfferPriceRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            // The headers go into the envelope in this order: session, then transaction flow link,
            // then hosted-user security. Every method in this class builds the same array from the
            // same three parameters, so changing the order here without changing it in the other
            // methods makes the operations send different envelopes.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            // The calls nest from the inside out, so the request body is set before the headers
            // are added; the result is the one envelope passed to the send call.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            // logItem and state are passed to the library unchanged; this class neither reads nor
            // sets them.
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Travel_OfferPriceSoapActionName, requestEnvelope, logItem, state);
            // The generic argument chooses the type that the response body is read into; it must
            // match the response of the action sent above.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOfferPriceRS>(responseEnvelope);
        }
        /// <summary>
        /// Async form of Travel_OfferPrice. It builds the same envelope, but sends it through the
        /// client's own SendAsync and passes the cancellation token on, so cancelling ct can end
        /// the wait for the reply.
        /// </summary>
        public async System.Threading.Tasks.Task<AMA_TravelOfferPriceRS> Travel_OfferPriceAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOfferPriceRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            // ConfigureAwait(false) lets the code after the await run without the caller's
            // synchronization context, so reading the body below may happen on a thread-pool
            // thread; it also keeps a caller that blocks on the returned task from deadlocking on
            // a single-threaded context.
            var responseEnvelope = await client.SendAsync(this.Url, Travel_OfferPriceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOfferPriceRS>(responseEnvelope);
        }
        /// <summary>
        /// Sends the cancel request under the OrderCancel action and reads the reply as
        /// AMA_TravelOrderCancelRS. It uses the same three headers as every other operation, so the
        /// caller passes the session and transaction headers that identify the order context.
        /// </summary>
        public AMA_TravelOrderCancelRS Travel_OrderCancel(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderCancelRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Travel_OrderCancelSoapActionName, requestEnvelope, logItem, state);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderCancelRS>(responseEnvelope);
        }
        /// <summary>
        /// Async form of Travel_OrderCancel. The token is passed only to SendAsync, so cancelling
        /// ct after the reply has arrived does not stop the body from being read.
        /// </summary>
        public async System.Threading.Tasks.Task<AMA_TravelOrderCancelRS> Travel_OrderCancelAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderCancelRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = await client.SendAsync(this.Url, Travel_OrderCancelSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderCancelRS>(responseEnvelope);
        }
        /// <summary>
        /// OrderChange returns AMA_TravelOrderViewRS rather than a change-specific response, and so
        /// do OrderCreate, OrderPay and OrderRetrieve. A caller handling any of these four can
        /// share one code path for the order view that comes back.
        /// </summary>
        public AMA_TravelOrderViewRS Travel_OrderChange(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderChangeRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Travel_OrderChangeSoapActionName, requestEnvelope, logItem, state);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderViewRS>(responseEnvelope);
        }
        /// <summary>
        /// Async form of Travel_OrderChange; it differs from the blocking form only in the send
        /// call, the awaited task and the token.
        /// </summary>
        public async System.Threading.Tasks.Task<AMA_TravelOrderViewRS> Travel_OrderChangeAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderChangeRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = await client.SendAsync(this.Url, Travel_OrderChangeSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderViewRS>(responseEnvelope);
        }
        /// <summary>
        /// Sends an AMA_TravelOrderCreateRQ under the OrderCreate action. The reply is read as the
        /// shared AMA_TravelOrderViewRS type, the same type that OrderRetrieve returns.
        /// </summary>
        public AMA_TravelOrderViewRS Travel_OrderCreate(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderCreateRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Travel_OrderCreateSoapActionName, requestEnvelope, logItem, state);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderViewRS>(responseEnvelope);
        }
        /// <summary>
        /// Async form of Travel_OrderCreate. The envelope is fully built before the first await, so
        /// the send is the first point where the method can yield.
        /// </summary>
        public async System.Threading.Tasks.Task<AMA_TravelOrderViewRS> Travel_OrderCreateAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderCreateRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = await client.SendAsync(this.Url, Travel_OrderCreateSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderViewRS>(responseEnvelope);
        }
        /// <summary>
        /// Sends an AMA_TravelOrderPayRQ under the OrderPay action and returns the shared order
        /// view type. The request, action and response type are set separately in each method, so
        /// any new operation added here must keep all three consistent by hand.
        /// </summary>
        public AMA_TravelOrderViewRS Travel_OrderPay(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderPayRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Travel_OrderPaySoapActionName, requestEnvelope, logItem, state);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderViewRS>(responseEnvelope);
        }
        /// <summary>
        /// Async form of Travel_OrderPay, with ConfigureAwait(false) as in the other async methods.
        /// </summary>
        public async System.Threading.Tasks.Task<AMA_TravelOrderViewRS> Travel_OrderPayAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderPayRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = await client.SendAsync(this.Url, Travel_OrderPaySoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderViewRS>(responseEnvelope);
        }
        /// <summary>
        /// Sends the reshop request under the OrderReshop action and reads the reply as its own
        /// AMA_TravelOrderReshopRS type, not as the order view type.
        /// </summary>
        public AMA_TravelOrderReshopRS Travel_OrderReshop(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderReshopRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Travel_OrderReshopSoapActionName, requestEnvelope, logItem, state);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderReshopRS>(responseEnvelope);
        }
        /// <summary>
        /// Async form of Travel_OrderReshop; the headers, Url and logging arguments are handled
        /// exactly as in the blocking form.
        /// </summary>
        public async System.Threading.Tasks.Task<AMA_TravelOrderReshopRS> Travel_OrderReshopAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderReshopRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = await client.SendAsync(this.Url, Travel_OrderReshopSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderReshopRS>(responseEnvelope);
        }
        /// <summary>
        /// Sends an AMA_TravelOrderRetrieveRQ under the OrderRetrieve action. Only the request type
        /// and the action string differ from OrderCreate, so mixing up those two constants would
        /// send a retrieve body under the create action.
        /// </summary>
        public AMA_TravelOrderViewRS Travel_OrderRetrieve(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderRetrieveRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Travel_OrderRetrieveSoapActionName, requestEnvelope, logItem, state);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderViewRS>(responseEnvelope);
        }
        /// <summary>
        /// Async form of Travel_OrderRetrieve. this.Url and Url in the blocking methods name the
        /// same field, so both forms send to the same endpoint.
        /// </summary>
        public async System.Threading.Tasks.Task<AMA_TravelOrderViewRS> Travel_OrderRetrieveAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderRetrieveRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = await client.SendAsync(this.Url, Travel_OrderRetrieveSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelOrderViewRS>(responseEnvelope);
        }
        /// <summary>
        /// Sends the seat availability request under its 1.0 action and reads the reply as
        /// AMA_TravelSeatAvailabilityRS.
        /// </summary>
        public AMA_TravelSeatAvailabilityRS Travel_SeatAvailability(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelSeatAvailabilityRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Travel_SeatAvailabilitySoapActionName, requestEnvelope, logItem, state);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelSeatAvailabilityRS>(responseEnvelope);
        }
        /// <summary>
        /// Async form of Travel_SeatAvailability; the body is read only after SendAsync has
        /// finished, so a cancelled or failed send never reaches the read.
        /// </summary>
        public async System.Threading.Tasks.Task<AMA_TravelSeatAvailabilityRS> Travel_SeatAvailabilityAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelSeatAvailabilityRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = await client.SendAsync(this.Url, Travel_SeatAvailabilitySoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelSeatAvailabilityRS>(responseEnvelope);
        }
        /// <summary>
        /// Sends the service list request under its 1.1 action and reads the reply as
        /// AMA_TravelServiceListRS; the steps are the same as in every other method.
        /// </summary>
        public AMA_TravelServiceListRS Travel_ServiceList(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelServiceListRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Travel_ServiceListSoapActionName, requestEnvelope, logItem, state);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelServiceListRS>(responseEnvelope);
        }
        /// <summary>
        /// Async form of Travel_ServiceList, the last of the nine async operations; like the others
        /// it returns the response body and not the envelope.
        /// </summary>
        public async System.Threading.Tasks.Task<AMA_TravelServiceListRS> Travel_ServiceListAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelServiceListRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser,
            };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
            var responseEnvelope = await client.SendAsync(this.Url, Travel_ServiceListSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<webservices.amadeus.AMA_TravelServiceListRS>(responseEnvelope);
        }

        /// <summary>
        /// Public, writable endpoint that every method in this class reads when it sends. Assigning
        /// a new value affects each later call on this instance, including async calls that have
        /// not yet reached their send, because the field is read at send time and not copied when
        /// the method starts.
        /// </summary>
        public string Url = "https://nodeD1.production.webservices.amadeus.com/YOUR_WSAP_ID";
    }
}
