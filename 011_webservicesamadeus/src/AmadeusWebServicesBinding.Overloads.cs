#pragma warning disable 1591

namespace webservices.amadeus {
    using System;
    using SimpleSOAPClient;
    using SimpleSOAPClient.Logging;
    using System.Threading.Tasks;
    using System.Threading;

    public partial class AmadeusWebServicesBinding {
        /// <summary>
        /// Air_RebookAirSegmentAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<Air_RebookAirSegmentReply> Air_RebookAirSegmentAsync(SimpleSOAPClient.SoapClient client, Air_RebookAirSegment request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return Air_RebookAirSegmentAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Command_CrypticAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<Command_CrypticReply> Command_CrypticAsync(SimpleSOAPClient.SoapClient client, Command_Cryptic request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return Command_CrypticAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// PNR_TransferOwnershipAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<PNR_TransferOwnershipReply> PNR_TransferOwnershipAsync(SoapClient client, PNR_TransferOwnership request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return PNR_TransferOwnershipAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Queue_CountTotalAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Queue_CountTotalReply> Queue_CountTotalAsync(SoapClient client, Queue_CountTotal request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Queue_CountTotalAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Queue_ListAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Queue_ListReply> Queue_ListAsync(SoapClient client, Queue_List request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Queue_ListAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Queue_MoveItemAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Queue_MoveItemReply> Queue_MoveItemAsync(SoapClient client, Queue_MoveItem request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Queue_MoveItemAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// FOP_CreateFormOfPaymentAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<FOP_CreateFormOfPaymentReply> FOP_CreateFormOfPaymentAsync(SimpleSOAPClient.SoapClient client, FOP_CreateFormOfPayment request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return FOP_CreateFormOfPaymentAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Fare_PricePNRWithBookingClassAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Fare_PricePNRWithBookingClassReply1> Fare_PricePNRWithBookingClassAsync(SoapClient client, Fare_PricePNRWithBookingClass request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Fare_PricePNRWithBookingClassAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Fare_PricePNRWithLowestFareAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Fare_PricePNRWithLowestFareReply> Fare_PricePNRWithLowestFareAsync(SoapClient client, Fare_PricePNRWithLowestFare request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Fare_PricePNRWithLowestFareAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Info_EncodeDecodeAircraftAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Info_EncodeDecodeAircraftReply> Info_EncodeDecodeAircraftAsync(SoapClient client, Info_EncodeDecodeAircraft request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Info_EncodeDecodeAircraftAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Info_EncodeDecodeCityAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<webservices.amadeus.Info_EncodeDecodeCityReply> Info_EncodeDecodeCityAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.Info_EncodeDecodeCity request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return Info_EncodeDecodeCityAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// MiniRule_GetFromPricingAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<webservices.amadeus.MiniRule_GetFromPricingReply> MiniRule_GetFromPricingAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.MiniRule_GetFromPricing request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return MiniRule_GetFromPricingAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// MiniRule_GetFromPricingRecAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<webservices.amadeus.MiniRule_GetFromPricingRecReply> MiniRule_GetFromPricingRecAsync(SimpleSOAPClient.SoapClient client, webservices.amadeus.MiniRule_GetFromPricingRec request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return MiniRule_GetFromPricingRecAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// PNR_AddMultiElements_21_1 for callers that pass no state.
        /// </summary>
        public webservices.amadeus.PNR_Reply6 PNR_AddMultiElements_21_1(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements6 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem) {
            return PNR_AddMultiElements_21_1(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, null);
        }
        /// <summary>
        /// PNR_AddMultiElements_21_1Async for callers that pass no state and no cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<webservices.amadeus.PNR_Reply6> PNR_AddMultiElements_21_1Async(SimpleSOAPClient.SoapClient client, webservices.amadeus.PNR_AddMultiElements6 request, webservices.amadeus.Session session, webservices.amadeus.TransactionFlowLink transactionFlowLink, webservices.amadeus.AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return PNR_AddMultiElements_21_1Async(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// PNR_Cancel_21_1Async for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<PNR_Reply6> PNR_Cancel_21_1Async(SoapClient client, PNR_Cancel4 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return PNR_Cancel_21_1Async(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// PNR_ChangeElementAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<PNR_Reply6> PNR_ChangeElementAsync(SoapClient client, PNR_ChangeElement request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return PNR_ChangeElementAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// PNR_DisplayHistoryAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<PNR_DisplayHistoryReply> PNR_DisplayHistoryAsync(SoapClient client, PNR_DisplayHistory request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return PNR_DisplayHistoryAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// PNR_Retrieve for callers that pass no state.
        /// </summary>
        public PNR_Reply6 PNR_Retrieve(SoapClient client, PNR_Retrieve request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem) {
            return PNR_Retrieve(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, null);
        }
        /// <summary>
        /// PNR_RetrieveAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<PNR_Reply6> PNR_RetrieveAsync(SoapClient client, PNR_Retrieve request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state = null) {
            return PNR_RetrieveAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Queue_PlacePNRAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Queue_PlacePNRReply> Queue_PlacePNRAsync(SoapClient client, Queue_PlacePNR request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Queue_PlacePNRAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Queue_RemoveItemAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Queue_RemoveItemReply> Queue_RemoveItemAsync(SoapClient client, Queue_RemoveItem request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Queue_RemoveItemAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// SalesReports_DisplayQueryReportAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<SalesReports_DisplayQueryReportReply> SalesReports_DisplayQueryReportAsync(SoapClient client, SalesReports_DisplayQueryReport request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return SalesReports_DisplayQueryReportAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Security_SignOutAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Security_SignOutReply1> Security_SignOutAsync(SoapClient client, Security_SignOut request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Security_SignOutAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Ticket_AutomaticUpdateAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Ticket_AutomaticUpdateReply> Ticket_AutomaticUpdateAsync(SoapClient client, Ticket_AutomaticUpdate request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Ticket_AutomaticUpdateAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Ticket_CancelDocumentAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Ticket_CancelDocumentReply> Ticket_CancelDocumentAsync(SoapClient client, Ticket_CancelDocument request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Ticket_CancelDocumentAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Ticket_CreateTSTFromPricingAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Ticket_CreateTSTFromPricingReply> Ticket_CreateTSTFromPricingAsync(SoapClient client, Ticket_CreateTSTFromPricing request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Ticket_CreateTSTFromPricingAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Ticket_DeleteTSTAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Ticket_DeleteTSTReply> Ticket_DeleteTSTAsync(SoapClient client, Ticket_DeleteTST request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem logItem, object state = null) {
            return Ticket_DeleteTSTAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Ticket_DisplayTSMPAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Ticket_DisplayTSMPReply> Ticket_DisplayTSMPAsync(SoapClient client, Ticket_DisplayTSMP request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object state = null) {
            return Ticket_DisplayTSMPAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Ticket_DisplayTSTAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Ticket_DisplayTSTReply> Ticket_DisplayTSTAsync(SoapClient client, Ticket_DisplayTST request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object state = null) {
            return Ticket_DisplayTSTAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Ticket_ProcessEDocAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Ticket_ProcessEDocReply> Ticket_ProcessEDocAsync(SoapClient client, Ticket_ProcessEDoc request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object state = null) {
            return Ticket_ProcessEDocAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Ticket_ProcessETicketAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Ticket_ProcessETicketReply> Ticket_ProcessETicketAsync(SoapClient client, Ticket_ProcessETicket request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object state = null) {
            return Ticket_ProcessETicketAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
        /// <summary>
        /// Ticket_RetrieveListOfTSMAsync for callers that pass no state and no cancellation token.
        /// </summary>
        public Task<Ticket_RetrieveListOfTSMReply> Ticket_RetrieveListOfTSMAsync(SoapClient client, Ticket_RetrieveListOfTSM request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object state = null) {
            return Ticket_RetrieveListOfTSMAsync(client, request, session, transactionFlowLink, aMA_SecurityHostedUser, logItem, state, System.Threading.CancellationToken.None);
        }
    }
}
