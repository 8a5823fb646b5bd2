/*
 * Adds no-cancellation overloads for five SOAP operations (order reshop, offer price, order
 * create, order pay and order retrieve) to the partial binding class, and disables warning 1591
 * about public members without XML documentation. Each overload takes the SOAP client, the
 * request, the session, the transaction flow link, the hosted-user security header and a log item,
 * with state defaulting to null. It forwards all of them unchanged to the overload of the same
 * name that also takes a CancellationToken. No state is held here, and no call order is required
 * between these methods.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    public partial class Travel_Management_Binding {
        /// <summary>
        /// Travel_OrderReshopAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<AMA_TravelOrderReshopRS> Travel_OrderReshopAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderReshopRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            // Passing CancellationToken.None means the caller cannot cancel the returned task, so
            // a caller that needs cancellation must call the token-taking overload directly.
            return Travel_OrderReshopAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Travel_OfferPriceAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<AMA_TravelOfferPriceRS> Travel_OfferPriceAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOfferPriceRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            // The session, the transaction flow link and the hosted-user header are passed on
            // exactly as given, and any null handling happens in the overload that receives them.
            return Travel_OfferPriceAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Travel_OrderCreateAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<AMA_TravelOrderViewRS> Travel_OrderCreateAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderCreateRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            // Order creation answers with an order view response, which is the same response type
            // that order pay and order retrieve return.
            return Travel_OrderCreateAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Travel_OrderPayAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<AMA_TravelOrderViewRS> Travel_OrderPayAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderPayRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            // Payment is forwarded the same way, and state stays null unless the caller supplies
            // it.
            return Travel_OrderPayAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Travel_OrderRetrieveAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<AMA_TravelOrderViewRS> Travel_OrderRetrieveAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.AMA_TravelOrderRetrieveRQ request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            // The task from the token-taking overload is returned without being awaited, so its
            // exceptions come either from that call itself or through the returned task.
            return Travel_OrderRetrieveAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
    }
}
