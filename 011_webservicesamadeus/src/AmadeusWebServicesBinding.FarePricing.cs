/*
 * Wraps fare-pricing and info operations as SOAP 1.1 calls on this binding, most as a blocking
 * method paired with an async one that takes a CancellationToken. Every method follows the same
 * path: it puts the session, transaction-flow link and hosted-user header objects into an array in
 * that fixed order, wraps the request as the envelope body, and sends it to the instance's Url
 * under an operation-specific SOAP action name. It then reads the reply body as that operation's
 * reply type. The caller supplies the SoapClient, the log item and an opaque state object, which
 * are passed through untouched. Only Url and the action-name members are read and nothing is
 * stored between calls, so the methods can be called in any order.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace webservices.amadeus
{
    public partial class AmadeusWebServicesBinding
    {
        /// <summary>
        /// Blocking call that builds the envelope, sends it and reads back
        /// Fare_InformativePricingWithoutPNRReply1. The calling thread waits for the whole round
        /// trip. Nothing here catches, so any exception from building, sending or reading the body
        /// reaches the caller as thrown.
        /// </summary>
        public Fare_InformativePricingWithoutPNRReply1 Fare_InformativePricingWithoutPNR_8_1(
            SoapClient client,
            Fare_InformativePricingWithoutPNR1 request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            // The three headers go into WithHeaders in this order: session first, then the
            // transaction-flow link, then the hosted-user security header. Every method in this
            // class builds the same array, so the order should stay identical if one is edited.
            // Each call creates a new array, so headers from one request never leak into another.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            // Prepare fixes the envelope to SOAP 1.1. Switching the version would change the
            // envelope namespace and content type the service receives, so it must match what the
            // endpoint at Url expects. Body then wraps the request object, and WithHeaders
            // attaches the array built above.
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            // All operations share one Url, and the action-name member is what tells the service
            // which operation this envelope is for. logItem and state go to the client unchanged,
            // so whatever logging or correlation they drive is handled by the client, not here.
            var responseEnvelope = client.Send(Url, Fare_InformativePricingWithoutPNR_8_1SoapActionName, requestEnvelope, logItem, state);

            // Body<T> reads the response body as the reply type named here. That type is paired
            // with the action name on the previous line, so changing one without the other would
            // read the reply with the wrong shape.
            return responseEnvelope.Body<Fare_InformativePricingWithoutPNRReply1>();
        }

        /// <summary>
        /// Async counterpart of the method above that builds an identical envelope. The only point
        /// where ct is observed is the SendAsync call, so cancellation cannot interrupt header or
        /// envelope construction, which are purely in-memory.
        /// </summary>
        public async Task<Fare_InformativePricingWithoutPNRReply1> Fare_InformativePricingWithoutPNR_8_1Async(
            SoapClient client,
            Fare_InformativePricingWithoutPNR1 request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            // ConfigureAwait(false) lets the continuation that reads the body run without resuming
            // on the caller's synchronization context. A caller that blocks on this task from a UI
            // or single-threaded context therefore does not deadlock on that continuation.
            var responseEnvelope = await client.SendAsync(Url, Fare_InformativePricingWithoutPNR_8_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            // Reading the body happens after the await, on whatever thread completed the send. Any
            // exception it raises faults the returned task instead of being thrown synchronously.
            return responseEnvelope.Body<Fare_InformativePricingWithoutPNRReply1>();
        }

        /// <summary>
        /// Master-pricer search without a numeric suffix: request
        /// Fare_MasterPricerTravelBoardSearch maps to Fare_MasterPricerTravelBoardSearchReply under
        /// Fare_MasterPricerTravelBoardSearchSoapActionName. The rest of the flow matches the first
        /// method.
        /// </summary>
        public Fare_MasterPricerTravelBoardSearchReply Fare_MasterPricerTravelBoardSearch(
            SoapClient client,
            Fare_MasterPricerTravelBoardSearch request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            // The unsuffixed action name keeps this call apart from the _24_1 variant below, even
            // though both go to the same Url with the same headers.
            var responseEnvelope = client.Send(Url, Fare_MasterPricerTravelBoardSearchSoapActionName, requestEnvelope, logItem, state);

            return responseEnvelope.Body<Fare_MasterPricerTravelBoardSearchReply>();
        }

        /// <summary>
        /// Async form of the unsuffixed master-pricer search. Cancellation and continuation behave
        /// the same way as in the first async method.
        /// </summary>
        public async Task<Fare_MasterPricerTravelBoardSearchReply> Fare_MasterPricerTravelBoardSearchAsync(
            SoapClient client,
            Fare_MasterPricerTravelBoardSearch request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Fare_MasterPricerTravelBoardSearchSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Fare_MasterPricerTravelBoardSearchReply>();
        }

        /// <summary>
        /// The _24_1 variant uses the numbered types Fare_MasterPricerTravelBoardSearch1 and
        /// Fare_MasterPricerTravelBoardSearchReply1 with its own action name. It sits beside the
        /// unsuffixed search, but the request and reply objects of the two are separate types and
        /// cannot be swapped.
        /// </summary>
        public Fare_MasterPricerTravelBoardSearchReply1 Fare_MasterPricerTravelBoardSearch_24_1(
            SoapClient client,
            Fare_MasterPricerTravelBoardSearch1 request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            // The action name and the reply type read below must change together when this
            // operation is retargeted.
            var responseEnvelope = client.Send(Url, Fare_MasterPricerTravelBoardSearch_24_1SoapActionName, requestEnvelope, logItem, state);

            return responseEnvelope.Body<Fare_MasterPricerTravelBoardSearchReply1>();
        }

        /// <summary>
        /// Async form of the _24_1 master-pricer search, with the same envelope, headers and reply
        /// type as its blocking twin.
        /// </summary>
        public async Task<Fare_MasterPricerTravelBoardSearchReply1> Fare_MasterPricerTravelBoardSearch_24_1Async(
            SoapClient client,
            Fare_MasterPricerTravelBoardSearch1 request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Fare_MasterPricerTravelBoardSearch_24_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Fare_MasterPricerTravelBoardSearchReply1>();
        }

        /// <summary>
        /// Request type Fare_PricePNRWithBookingClass is read back as
        /// Fare_PricePNRWithBookingClassReply1. This pairing is exactly as the code declares it, so
        /// callers must expect the suffixed reply class from this unsuffixed method.
        /// </summary>
        public Fare_PricePNRWithBookingClassReply1 Fare_PricePNRWithBookingClass(
            SoapClient client,
            Fare_PricePNRWithBookingClass request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            // Sent under the unsuffixed booking-class action name, which separates it from the
            // _7_3 operation on the same Url.
            var responseEnvelope = client.Send(Url, Fare_PricePNRWithBookingClassSoapActionName, requestEnvelope, logItem, state);

            return responseEnvelope.Body<Fare_PricePNRWithBookingClassReply1>();
        }

        /// <summary>
        /// Async form of the unsuffixed booking-class pricing. Its reply type,
        /// Fare_PricePNRWithBookingClassReply1, matches the blocking method above.
        /// </summary>
        public async Task<Fare_PricePNRWithBookingClassReply1> Fare_PricePNRWithBookingClassAsync(
            SoapClient client,
            Fare_PricePNRWithBookingClass request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Fare_PricePNRWithBookingClassSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Fare_PricePNRWithBookingClassReply1>();
        }

        /// <summary>
        /// The _7_3 booking-class variant takes Fare_PricePNRWithBookingClass1 and returns
        /// Fare_PricePNRWithBookingClassReply11. The double suffix on the reply is the declared
        /// type and is distinct from the Reply1 used by the unsuffixed method.
        /// </summary>
        public Fare_PricePNRWithBookingClassReply11 Fare_PricePNRWithBookingClass_7_3(
            SoapClient client,
            Fare_PricePNRWithBookingClass1 request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            // The _7_3 action name pairs with the Reply11 type read on the return line. Mixing it
            // up with the unsuffixed booking-class action would read the reply as the wrong class.
            var responseEnvelope = client.Send(Url, Fare_PricePNRWithBookingClass_7_3SoapActionName, requestEnvelope, logItem, state);

            return responseEnvelope.Body<Fare_PricePNRWithBookingClassReply11>();
        }

        /// <summary>
        /// Async form of the _7_3 booking-class pricing. It builds the same envelope and returns
        /// Reply11 once SendAsync completes.
        /// </summary>
        public async Task<Fare_PricePNRWithBookingClassReply11> Fare_PricePNRWithBookingClass_7_3Async(
            SoapClient client,
            Fare_PricePNRWithBookingClass1 request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Fare_PricePNRWithBookingClass_7_3SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Fare_PricePNRWithBookingClassReply11>();
        }

        /// <summary>
        /// Lower-fares pricing without a suffix: Fare_PricePNRWithLowerFares in,
        /// Fare_PricePNRWithLowerFaresReply out, under its own action name.
        /// </summary>
        public Fare_PricePNRWithLowerFaresReply Fare_PricePNRWithLowerFares(
            SoapClient client,
            Fare_PricePNRWithLowerFares request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, Fare_PricePNRWithLowerFaresSoapActionName, requestEnvelope, logItem, state);

            return responseEnvelope.Body<Fare_PricePNRWithLowerFaresReply>();
        }

        /// <summary>
        /// Async form of the unsuffixed lower-fares pricing. ct is handed only to SendAsync, as in
        /// the other async methods.
        /// </summary>
        public async Task<Fare_PricePNRWithLowerFaresReply> Fare_PricePNRWithLowerFaresAsync(
            SoapClient client,
            Fare_PricePNRWithLowerFares request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Fare_PricePNRWithLowerFaresSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Fare_PricePNRWithLowerFaresReply>();
        }

        /// <summary>
        /// The _7_3 lower-fares variant uses request Fare_PricePNRWithLowerFares1 and reply
        /// Fare_PricePNRWithLowerFaresReply1. It is selected purely by its action name on the
        /// shared Url.
        /// </summary>
        public Fare_PricePNRWithLowerFaresReply1 Fare_PricePNRWithLowerFares_7_3(
            SoapClient client,
            Fare_PricePNRWithLowerFares1 request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, Fare_PricePNRWithLowerFares_7_3SoapActionName, requestEnvelope, logItem, state);

            return responseEnvelope.Body<Fare_PricePNRWithLowerFaresReply1>();
        }

        /// <summary>
        /// Async form of the _7_3 lower-fares pricing, with the same types and action name as the
        /// blocking method above.
        /// </summary>
        public async Task<Fare_PricePNRWithLowerFaresReply1> Fare_PricePNRWithLowerFares_7_3Async(
            SoapClient client,
            Fare_PricePNRWithLowerFares1 request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Fare_PricePNRWithLowerFares_7_3SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Fare_PricePNRWithLowerFaresReply1>();
        }

        /// <summary>
        /// Lowest-fare pricing without a suffix: Fare_PricePNRWithLowestFare in,
        /// Fare_PricePNRWithLowestFareReply out. The headers and envelope version match every other
        /// method here.
        /// </summary>
        public Fare_PricePNRWithLowestFareReply Fare_PricePNRWithLowestFare(
            SoapClient client,
            Fare_PricePNRWithLowestFare request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = client.Send(Url, Fare_PricePNRWithLowestFareSoapActionName, requestEnvelope, logItem, state);

            return responseEnvelope.Body<Fare_PricePNRWithLowestFareReply>();
        }

        /// <summary>
        /// Async form of the unsuffixed lowest-fare pricing.
        /// </summary>
        public async Task<Fare_PricePNRWithLowestFareReply> Fare_PricePNRWithLowestFareAsync(
            SoapClient client,
            Fare_PricePNRWithLowestFare request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Fare_PricePNRWithLowestFareSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Fare_PricePNRWithLowestFareReply>();
        }

        /// <summary>
        /// The _7_2 lowest-fare variant takes Fare_PricePNRWithLowestFare1 and returns
        /// Fare_PricePNRWithLowestFareReply1 under Fare_PricePNRWithLowestFare_7_2SoapActionName.
        /// Its suffix differs from the _7_3 used by the booking-class and lower-fares variants.
        /// </summary>
        public Fare_PricePNRWithLowestFareReply1 Fare_PricePNRWithLowestFare_7_2(
            SoapClient client,
            Fare_PricePNRWithLowestFare1 request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            // The _7_2 action name is what routes this envelope. Reusing a _7_3 name here would
            // send the request to a different operation.
            var responseEnvelope = client.Send(Url, Fare_PricePNRWithLowestFare_7_2SoapActionName, requestEnvelope, logItem, state);

            return responseEnvelope.Body<Fare_PricePNRWithLowestFareReply1>();
        }

        /// <summary>
        /// Async form of the _7_2 lowest-fare pricing, returning Fare_PricePNRWithLowestFareReply1.
        /// </summary>
        public async Task<Fare_PricePNRWithLowestFareReply1> Fare_PricePNRWithLowestFare_7_2Async(
            SoapClient client,
            Fare_PricePNRWithLowestFare1 request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Fare_PricePNRWithLowestFare_7_2SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Fare_PricePNRWithLowestFareReply1>();
        }

        /// <summary>
        /// Aircraft encode/decode goes through the same session, transaction-flow and security
        /// headers as the pricing calls. Every operation in this class therefore needs all three
        /// header objects, even this one.
        /// </summary>
        public Info_EncodeDecodeAircraftReply Info_EncodeDecodeAircraft(
            SoapClient client,
            Info_EncodeDecodeAircraft request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            // Info_EncodeDecodeAircraftSoapActionName selects this operation. The reply is read as
            // Info_EncodeDecodeAircraftReply.
            var responseEnvelope = client.Send(Url, Info_EncodeDecodeAircraftSoapActionName, requestEnvelope, logItem, state);

            return responseEnvelope.Body<Info_EncodeDecodeAircraftReply>();
        }

        /// <summary>
        /// Async form of the aircraft encode/decode call. The body is read after a
        /// ConfigureAwait(false) await, like the other async methods.
        /// </summary>
        public async Task<Info_EncodeDecodeAircraftReply> Info_EncodeDecodeAircraftAsync(
            SoapClient client,
            Info_EncodeDecodeAircraft request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, Info_EncodeDecodeAircraftSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

            return responseEnvelope.Body<Info_EncodeDecodeAircraftReply>();
        }

        /// <summary>
        /// Blocking city encode/decode call that takes no CancellationToken. It runs until Send
        /// returns or throws, and the reply is read as Info_EncodeDecodeCityReply.
        /// </summary>
        public Info_EncodeDecodeCityReply Info_EncodeDecodeCity(
            SoapClient client,
            Info_EncodeDecodeCity request,
            Session session,
            TransactionFlowLink transactionFlowLink,
            AMA_SecurityHostedUser aMA_SecurityHostedUser,
            SoapCallLogItem logItem,
            object state)
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                session,
                transactionFlowLink,
                aMA_SecurityHostedUser
            };

            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            // Info_EncodeDecodeCitySoapActionName routes the envelope to the city operation on the
            // shared Url. logItem and state pass through as in every other method.
            var responseEnvelope = client.Send(Url, Info_EncodeDecodeCitySoapActionName, requestEnvelope, logItem, state);

            return responseEnvelope.Body<Info_EncodeDecodeCityReply>();
        }
    }
}
