/*
 * Defines a SOAP binding that ties each remote operation to its own SOAPAction string and
 * exchanges typed request and reply objects through a SimpleSOAPClient SoapClient. Each operation
 * has a synchronous and an asynchronous method, and all of them follow the same steps. The request
 * object becomes the body of a new envelope, three caller-supplied header objects are attached,
 * and the envelope is posted to the binding's Url under that operation's action constant. The
 * reply envelope's body is then read back as the operation's reply type. The binding keeps no
 * per-call state besides Url and the constants, so anything carried from one call to the next must
 * travel in the header objects the caller passes each time.
 */
using System;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.amadeus {
    
    
    public partial class AmadeusWebServicesBinding {

        /// <summary>
        /// Constants come in ServiceName/SoapActionName pairs, one pair per operation. Every
        /// ServiceName holds the same string, while the SoapActionName is what the send methods
        /// pass as the action, so it alone decides which operation the server runs for a given
        /// envelope. Because these are const, their values are copied into compiled callers in
        /// other assemblies, and those callers keep the old value until they are rebuilt.
        /// </summary>
        public const string Air_RebookAirSegmentServiceName = "AmadeusWebServices";
        /// <summary>
        /// Air_RebookAirSegment and Air_RebookAirSegment_3_2 carry different action strings and
        /// also different request and reply types (Air_RebookAirSegment1,
        /// Air_RebookAirSegmentReply1). Choosing the method chooses both, so callers cannot mix one
        /// variant's request type with the other's action.
        /// </summary>
        public const string Air_RebookAirSegmentSoapActionName = "http://webservices.amadeus.com/ARBKUQ_14_1_1A";
        public const string Air_RebookAirSegment_3_2ServiceName = "AmadeusWebServices";
        public const string Air_RebookAirSegment_3_2SoapActionName = "http://webservices.amadeus.com/ARBKUQ_03_2_1A";
        public const string Command_CrypticServiceName = "AmadeusWebServices";
        /// <summary>
        /// Command_Cryptic sends its request under this single action; no versioned variant is
        /// declared for it here.
        /// </summary>
        public const string Command_CrypticSoapActionName = "http://webservices.amadeus.com/HSFREQ_07_3_1A";
        public const string DocIssuance_IssueCombinedServiceName = "AmadeusWebServices";
        public const string DocIssuance_IssueCombinedSoapActionName = "http://webservices.amadeus.com/TCTMIQ_15_1_1A";
        public const string DocIssuance_IssueMiscellaneousDocumentsServiceName = "AmadeusWebServices";
        public const string DocIssuance_IssueMiscellaneousDocumentsSoapActionName = "http://webservices.amadeus.com/TMDSIQ_15_1_1A";
        public const string DocIssuance_IssueMiscellaneousDocuments_8_2ServiceName = "AmadeusWebServices";
        /// <summary>
        /// The _8_2 variant of DocIssuance_IssueMiscellaneousDocuments has its own action string,
        /// distinct from the unsuffixed operation's string above.
        /// </summary>
        public const string DocIssuance_IssueMiscellaneousDocuments_8_2SoapActionName = "http://webservices.amadeus.com/TMDSIQ_08_2_1A";
        public const string DocIssuance_IssueTicketServiceName = "AmadeusWebServices";
        public const string DocIssuance_IssueTicketSoapActionName = "http://webservices.amadeus.com/TTKTIQ_15_1_1A";
        public const string DocIssuance_IssueTicket_9_1ServiceName = "AmadeusWebServices";
        public const string DocIssuance_IssueTicket_9_1SoapActionName = "http://webservices.amadeus.com/TTKTIQ_09_1_1A";
        public const string FOP_CreateFormOfPaymentServiceName = "AmadeusWebServices";
        public const string FOP_CreateFormOfPaymentSoapActionName = "http://webservices.amadeus.com/TFOPCQ_19_2_1A";
        public const string Fare_CheckRulesServiceName = "AmadeusWebServices";
        public const string Fare_CheckRulesSoapActionName = "http://webservices.amadeus.com/FARQNQ_07_1_1A";
        public const string Fare_ConvertCurrencyServiceName = "AmadeusWebServices";
        public const string Fare_ConvertCurrencySoapActionName = "http://webservices.amadeus.com/FCUQCQ_08_1_1A";
        public const string Fare_DisplayCurrencyBankersRateServiceName = "AmadeusWebServices";
        public const string Fare_DisplayCurrencyBankersRateSoapActionName = "http://webservices.amadeus.com/FCUQBQ_08_1_1A";
        public const string Fare_DisplayFaresForCityPairServiceName = "AmadeusWebServices";
        public const string Fare_DisplayFaresForCityPairSoapActionName = "http://webservices.amadeus.com/FQDREQ_12_1_1A";
        public const string Fare_InformativeBestPricingWithoutPNRServiceName = "AmadeusWebServices";
        public const string Fare_InformativeBestPricingWithoutPNRSoapActionName = "http://webservices.amadeus.com/TIBNRQ_18_1_1A";
        public const string Fare_InformativeBestPricingWithoutPNR_8_1ServiceName = "AmadeusWebServices";
        public const string Fare_InformativeBestPricingWithoutPNR_8_1SoapActionName = "http://webservices.amadeus.com/TIBNRQ_08_1_1A";
        public const string Fare_InformativePricingWithoutPNRServiceName = "AmadeusWebServices";
        public const string Fare_InformativePricingWithoutPNRSoapActionName = "http://webservices.amadeus.com/TIPNRQ_18_1_1A";
        public const string Fare_InformativePricingWithoutPNR_8_1ServiceName = "AmadeusWebServices";
        public const string Fare_InformativePricingWithoutPNR_8_1SoapActionName = "http://webservices.amadeus.com/TIPNRQ_08_1_1A";
        public const string Fare_MasterPricerTravelBoardSearchServiceName = "AmadeusWebServices";
        /// <summary>
        /// The unsuffixed Fare_MasterPricerTravelBoardSearch and its _24_1 variant have distinct
        /// action strings. The suffix in the member name does not have to match the text of the
        /// action string.
        /// </summary>
        public const string Fare_MasterPricerTravelBoardSearchSoapActionName = "http://webservices.amadeus.com/FMPTBQ_24_6_1A";
        public const string Fare_MasterPricerTravelBoardSearch_24_1ServiceName = "AmadeusWebServices";
        public const string Fare_MasterPricerTravelBoardSearch_24_1SoapActionName = "http://webservices.amadeus.com/FMPTBQ_24_1_1A";
        public const string Fare_PricePNRWithBookingClassServiceName = "AmadeusWebServices";
        public const string Fare_PricePNRWithBookingClassSoapActionName = "http://webservices.amadeus.com/TPCBRQ_18_1_1A";
        public const string Fare_PricePNRWithBookingClass_7_3ServiceName = "AmadeusWebServices";
        public const string Fare_PricePNRWithBookingClass_7_3SoapActionName = "http://webservices.amadeus.com/TPCBRQ_07_3_1A";
        public const string Fare_PricePNRWithLowerFaresServiceName = "AmadeusWebServices";
        public const string Fare_PricePNRWithLowerFaresSoapActionName = "http://webservices.amadeus.com/TPLFRQ_18_1_1A";
        public const string Fare_PricePNRWithLowerFares_7_3ServiceName = "AmadeusWebServices";
        public const string Fare_PricePNRWithLowerFares_7_3SoapActionName = "http://webservices.amadeus.com/TPLFRQ_07_3_1A";
        public const string Fare_PricePNRWithLowestFareServiceName = "AmadeusWebServices";
        public const string Fare_PricePNRWithLowestFareSoapActionName = "http://webservices.amadeus.com/TPLPRQ_18_1_1A";
        public const string Fare_PricePNRWithLowestFare_7_2ServiceName = "AmadeusWebServices";
        public const string Fare_PricePNRWithLowestFare_7_2SoapActionName = "http://webservices.amadeus.com/TPLPRQ_07_2_1A";
        public const string Info_EncodeDecodeAircraftServiceName = "AmadeusWebServices";
        public const string Info_EncodeDecodeAircraftSoapActionName = "http://webservices.amadeus.com/MDNERQ_12_1_1A";
        public const string Info_EncodeDecodeCityServiceName = "AmadeusWebServices";
        public const string Info_EncodeDecodeCitySoapActionName = "http://webservices.amadeus.com/YDANRQ_05_1_1A";
        public const string MiniRule_GetFromETicketServiceName = "AmadeusWebServices";
        public const string MiniRule_GetFromETicketSoapActionName = "http://webservices.amadeus.com/TMRERQ_13_1_1A";
        public const string MiniRule_GetFromPricingServiceName = "AmadeusWebServices";
        public const string MiniRule_GetFromPricingSoapActionName = "http://webservices.amadeus.com/TMRCRQ_11_1_1A";
        public const string MiniRule_GetFromPricingRecServiceName = "AmadeusWebServices";
        public const string MiniRule_GetFromPricingRecSoapActionName = "http://webservices.amadeus.com/TMRQRQ_11_1_1A";
        public const string PAY_PreValidatePaymentServiceName = "AmadeusWebServices";
        public const string PAY_PreValidatePaymentSoapActionName = "http://webservices.amadeus.com/TPPVGQ_19_2_1A";
        public const string PNR_AddMultiElementsServiceName = "AmadeusWebServices";
        /// <summary>
        /// PNR_AddMultiElements has an unsuffixed form plus four suffixed forms, each with a
        /// distinct action string. The same layout repeats for PNR_Cancel below.
        /// </summary>
        public const string PNR_AddMultiElementsSoapActionName = "http://webservices.amadeus.com/PNRADD_22_1_1A";
        public const string PNR_AddMultiElements_10_1ServiceName = "AmadeusWebServices";
        public const string PNR_AddMultiElements_10_1SoapActionName = "http://webservices.amadeus.com/PNRADD_10_1_1A";
        public const string PNR_AddMultiElements_11_3ServiceName = "AmadeusWebServices";
        public const string PNR_AddMultiElements_11_3SoapActionName = "http://webservices.amadeus.com/PNRADD_11_3_1A";
        public const string PNR_AddMultiElements_17_1ServiceName = "AmadeusWebServices";
        public const string PNR_AddMultiElements_17_1SoapActionName = "http://webservices.amadeus.com/PNRADD_17_1_1A";
        public const string PNR_AddMultiElements_21_1ServiceName = "AmadeusWebServices";
        public const string PNR_AddMultiElements_21_1SoapActionName = "http://webservices.amadeus.com/PNRADD_21_1_1A";
        public const string PNR_CancelServiceName = "AmadeusWebServices";
        public const string PNR_CancelSoapActionName = "http://webservices.amadeus.com/PNRXCL_22_1_1A";
        public const string PNR_Cancel_10_1ServiceName = "AmadeusWebServices";
        public const string PNR_Cancel_10_1SoapActionName = "http://webservices.amadeus.com/PNRXCL_10_1_1A";
        public const string PNR_Cancel_11_3ServiceName = "AmadeusWebServices";
        public const string PNR_Cancel_11_3SoapActionName = "http://webservices.amadeus.com/PNRXCL_11_3_1A";
        public const string PNR_Cancel_17_1ServiceName = "AmadeusWebServices";
        public const string PNR_Cancel_17_1SoapActionName = "http://webservices.amadeus.com/PNRXCL_17_1_1A";
        public const string PNR_Cancel_21_1ServiceName = "AmadeusWebServices";
        public const string PNR_Cancel_21_1SoapActionName = "http://webservices.amadeus.com/PNRXCL_21_1_1A";
        public const string PNR_ChangeElementServiceName = "AmadeusWebServices";
        public const string PNR_ChangeElementSoapActionName = "http://webservices.amadeus.com/PNRCHG_21_1_1A";
        public const string PNR_ChangeElement_17_2ServiceName = "AmadeusWebServices";
        public const string PNR_ChangeElement_17_2SoapActionName = "http://webservices.amadeus.com/PNRCHG_17_2_1A";
        public const string PNR_DisplayHistoryServiceName = "AmadeusWebServices";
        public const string PNR_DisplayHistorySoapActionName = "http://webservices.amadeus.com/PHIDRQ_16_1_1A";
        public const string PNR_DisplayHistory_6_1ServiceName = "AmadeusWebServices";
        public const string PNR_DisplayHistory_6_1SoapActionName = "http://webservices.amadeus.com/PHIDRQ_06_1_1A";
        /// <summary>
        /// PNR_Retrieve and PNR_Retrieve2 hold identical action strings, as do their _10_1, _11_3
        /// and _17_1 variants. A server that dispatches on the action cannot tell the two names
        /// apart.
        /// </summary>
        public const string PNR_RetrieveServiceName = "AmadeusWebServices";
        public const string PNR_RetrieveSoapActionName = "http://webservices.amadeus.com/PNRRET_21_1_1A";
        public const string PNR_Retrieve2ServiceName = "AmadeusWebServices";
        public const string PNR_Retrieve2SoapActionName = "http://webservices.amadeus.com/PNRRET_21_1_1A";
        public const string PNR_Retrieve2_10_1ServiceName = "AmadeusWebServices";
        public const string PNR_Retrieve2_10_1SoapActionName = "http://webservices.amadeus.com/PNRRET_10_1_1A";
        public const string PNR_Retrieve2_11_3ServiceName = "AmadeusWebServices";
        public const string PNR_Retrieve2_11_3SoapActionName = "http://webservices.amadeus.com/PNRRET_11_3_1A";
        public const string PNR_Retrieve2_17_1ServiceName = "AmadeusWebServices";
        public const string PNR_Retrieve2_17_1SoapActionName = "http://webservices.amadeus.com/PNRRET_17_1_1A";
        public const string PNR_Retrieve_10_1ServiceName = "AmadeusWebServices";
        public const string PNR_Retrieve_10_1SoapActionName = "http://webservices.amadeus.com/PNRRET_10_1_1A";
        public const string PNR_Retrieve_11_3ServiceName = "AmadeusWebServices";
        public const string PNR_Retrieve_11_3SoapActionName = "http://webservices.amadeus.com/PNRRET_11_3_1A";
        public const string PNR_Retrieve_17_1ServiceName = "AmadeusWebServices";
        public const string PNR_Retrieve_17_1SoapActionName = "http://webservices.amadeus.com/PNRRET_17_1_1A";
        public const string PNR_TransferOwnershipServiceName = "AmadeusWebServices";
        public const string PNR_TransferOwnershipSoapActionName = "http://webservices.amadeus.com/POWNUQ_14_1_1A";
        public const string PNR_TransferOwnership_4_1ServiceName = "AmadeusWebServices";
        public const string PNR_TransferOwnership_4_1SoapActionName = "http://webservices.amadeus.com/POWNUQ_04_1_1A";
        public const string Queue_CountTotalServiceName = "AmadeusWebServices";
        public const string Queue_CountTotalSoapActionName = "http://webservices.amadeus.com/QCSDRQ_13_1_1A";
        public const string Queue_CountTotal_3_1ServiceName = "AmadeusWebServices";
        public const string Queue_CountTotal_3_1SoapActionName = "http://webservices.amadeus.com/QCSDRQ_03_1_1A";
        public const string Queue_ListServiceName = "AmadeusWebServices";
        public const string Queue_ListSoapActionName = "http://webservices.amadeus.com/QDQLRQ_11_1_1A";
        public const string Queue_List_3_1ServiceName = "AmadeusWebServices";
        public const string Queue_List_3_1SoapActionName = "http://webservices.amadeus.com/QDQLRQ_03_1_1A";
        public const string Queue_MoveItemServiceName = "AmadeusWebServices";
        public const string Queue_MoveItemSoapActionName = "http://webservices.amadeus.com/QUQMUQ_03_1_1A";
        public const string Queue_PlacePNRServiceName = "AmadeusWebServices";
        public const string Queue_PlacePNRSoapActionName = "http://webservices.amadeus.com/QUQPCQ_03_1_1A";
        public const string Queue_RemoveItemServiceName = "AmadeusWebServices";
        public const string Queue_RemoveItemSoapActionName = "http://webservices.amadeus.com/QUQMDQ_03_1_1A";
        public const string SalesReports_DisplayDailyOrSummarizedReportServiceName = "AmadeusWebServices";
        public const string SalesReports_DisplayDailyOrSummarizedReportSoapActionName = "http://webservices.amadeus.com/TSRSRQ_11_1_1A";
        public const string SalesReports_DisplayItemizedReportServiceName = "AmadeusWebServices";
        public const string SalesReports_DisplayItemizedReportSoapActionName = "http://webservices.amadeus.com/TSRIRQ_11_1_1A";
        public const string SalesReports_DisplayNetRemitReportServiceName = "AmadeusWebServices";
        public const string SalesReports_DisplayNetRemitReportSoapActionName = "http://webservices.amadeus.com/TSRNRQ_10_1_1A";
        public const string SalesReports_DisplayQueryReportServiceName = "AmadeusWebServices";
        public const string SalesReports_DisplayQueryReportSoapActionName = "http://webservices.amadeus.com/TSRQRQ_10_1_1A";
        /// <summary>
        /// The binding enforces no call order between these security operations and the rest. Any
        /// required sequence, and the header objects that result from it, is managed by the caller.
        /// </summary>
        public const string Security_AuthenticateServiceName = "AmadeusWebServices";
        public const string Security_AuthenticateSoapActionName = "http://webservices.amadeus.com/VLSSLQ_06_1_1A";
        public const string Security_SignOutServiceName = "AmadeusWebServices";
        public const string Security_SignOutSoapActionName = "http://webservices.amadeus.com/VLSSOQ_04_1_1A";
        public const string Ticket_AutomaticUpdateServiceName = "AmadeusWebServices";
        public const string Ticket_AutomaticUpdateSoapActionName = "http://webservices.amadeus.com/TARUPQ_12_1_1A";
        public const string Ticket_CancelDocumentServiceName = "AmadeusWebServices";
        public const string Ticket_CancelDocumentSoapActionName = "http://webservices.amadeus.com/TRCANQ_11_1_1A";
        public const string Ticket_CreateTSTFromPricingServiceName = "AmadeusWebServices";
        public const string Ticket_CreateTSTFromPricingSoapActionName = "http://webservices.amadeus.com/TAUTCQ_04_1_1A";
        public const string Ticket_DeleteTSTServiceName = "AmadeusWebServices";
        public const string Ticket_DeleteTSTSoapActionName = "http://webservices.amadeus.com/TTSTDQ_04_1_1A";
        public const string Ticket_DisplayTSMFareElementServiceName = "AmadeusWebServices";
        public const string Ticket_DisplayTSMFareElementSoapActionName = "http://webservices.amadeus.com/TFRERQ_13_1_1A";
        public const string Ticket_DisplayTSMPServiceName = "AmadeusWebServices";
        public const string Ticket_DisplayTSMPSoapActionName = "http://webservices.amadeus.com/TTSMRQ_13_1_1A";
        public const string Ticket_DisplayTSTServiceName = "AmadeusWebServices";
        public const string Ticket_DisplayTSTSoapActionName = "http://webservices.amadeus.com/TTSTRQ_15_1_1A";
        public const string Ticket_DisplayTST_5_1ServiceName = "AmadeusWebServices";
        public const string Ticket_DisplayTST_5_1SoapActionName = "http://webservices.amadeus.com/TTSTRQ_05_1_1A";
        public const string Ticket_ProcessEDocServiceName = "AmadeusWebServices";
        public const string Ticket_ProcessEDocSoapActionName = "http://webservices.amadeus.com/TATREQ_15_2_1A";
        public const string Ticket_ProcessEDoc_9_1ServiceName = "AmadeusWebServices";
        public const string Ticket_ProcessEDoc_9_1SoapActionName = "http://webservices.amadeus.com/TATREQ_09_1_1A";
        public const string Ticket_ProcessETicketServiceName = "AmadeusWebServices";
        public const string Ticket_ProcessETicketSoapActionName = "http://webservices.amadeus.com/TKTREQ_04_1_IA";
        public const string Ticket_RetrieveListOfTSMServiceName = "AmadeusWebServices";
        public const string Ticket_RetrieveListOfTSMSoapActionName = "http://webservices.amadeus.com/TTSLRQ_09_1_1A";

        #region Air_RebookAirSegment
        
        /// <summary>
        /// Sends an Air_RebookAirSegment request synchronously and returns the deserialized reply.
        /// logItem and state are handed to the client helper without being read or changed here.
        /// Url is read from this binding instance on every call, so changing it affects later calls
        /// only.
        /// </summary>
        public Air_RebookAirSegmentReply Air_RebookAirSegment(SimpleSOAPClient.SoapClient client, Air_RebookAirSegment request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
            // Every operation in this binding uses these same three headers in this order:
            // session, transaction flow link, hosted user. Any change to header handling has to be
            // repeated in each method.
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            // The envelope for this call is built from SoapEnvelope.Prepare(). The request is
            // placed as the body first, and then the header array is attached with WithHeaders.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The action constant is the only per-operation input to the send besides the request
            // object. Pairing this body with another operation's constant would post it under the
            // wrong action.
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Air_RebookAirSegmentSoapActionName, requestEnvelope, logItem, state);
            // The reply body is read as Air_RebookAirSegmentReply. The generic type argument must
            // stay in step with the action constant used for the send.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<Air_RebookAirSegmentReply>(responseEnvelope);
        }

        /// <summary>
        /// Asynchronous counterpart of Air_RebookAirSegment with the same envelope construction. It
        /// differs only in awaiting client.SendAsync, which also receives the cancellation token
        /// ct.
        /// </summary>
        public async System.Threading.Tasks.Task<Air_RebookAirSegmentReply> Air_RebookAirSegmentAsync(SimpleSOAPClient.SoapClient client, Air_RebookAirSegment request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct) {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // ConfigureAwait(false) lets the rest of the method continue without the caller's
            // synchronization context. A caller that blocks on this task from a single-threaded
            // context therefore does not deadlock at this await.
            var responseEnvelope = await client.SendAsync(Url, Air_RebookAirSegmentSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // Deserialization runs on whatever thread resumes after the await. It reads the body
            // exactly as the synchronous overload does.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<Air_RebookAirSegmentReply>(responseEnvelope);
        }
        #endregion

        #region Air_RebookAirSegment_3_2
        
        /// <summary>
        /// Versioned variant of Air_RebookAirSegment. It takes Air_RebookAirSegment1 and returns
        /// Air_RebookAirSegmentReply1 while following the same build, send and read steps.
        /// </summary>
        public Air_RebookAirSegmentReply1 Air_RebookAirSegment_3_2(SimpleSOAPClient.SoapClient client, Air_RebookAirSegment1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // Sent under Air_RebookAirSegment_3_2SoapActionName rather than the unsuffixed action,
            // which is what separates this call from Air_RebookAirSegment on the wire.
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Air_RebookAirSegment_3_2SoapActionName, requestEnvelope, logItem, state);
            // The reply type here is Air_RebookAirSegmentReply1, matching the versioned action.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<Air_RebookAirSegmentReply1>(responseEnvelope);
        }

        /// <summary>
        /// Asynchronous form of Air_RebookAirSegment_3_2. Cancellation through ct applies to the
        /// SendAsync call.
        /// </summary>
        public async System.Threading.Tasks.Task<Air_RebookAirSegmentReply1> Air_RebookAirSegment_3_2Async(SimpleSOAPClient.SoapClient client, Air_RebookAirSegment1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct) {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // Same ConfigureAwait(false) pattern as the other asynchronous methods, so
            // continuation does not depend on a captured context.
            var responseEnvelope = await client.SendAsync(Url, Air_RebookAirSegment_3_2SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<Air_RebookAirSegmentReply1>(responseEnvelope);
        }
        #endregion

        #region Command_Cryptic
        
        /// <summary>
        /// Sends a Command_Cryptic request synchronously. The request object is serialized into the
        /// envelope body as given, and the method adds no validation or transformation of its own.
        /// </summary>
        public Command_CrypticReply Command_Cryptic(SimpleSOAPClient.SoapClient client, Command_Cryptic request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The synchronous path goes through ClientHelpers.Send with the client passed as an
            // argument. The asynchronous path calls client.SendAsync directly.
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, Command_CrypticSoapActionName, requestEnvelope, logItem, state);
            // Returns the reply body deserialized as Command_CrypticReply.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<Command_CrypticReply>(responseEnvelope);
        }

        /// <summary>
        /// Asynchronous form of Command_Cryptic. Its headers, body and action match the synchronous
        /// method, so both produce the same request envelope for the same inputs.
        /// </summary>
        public async System.Threading.Tasks.Task<Command_CrypticReply> Command_CrypticAsync(SimpleSOAPClient.SoapClient client, Command_Cryptic request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct) {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The token ct is forwarded to SendAsync. This is the only point in the method where
            // cancellation can take effect.
            var responseEnvelope = await client.SendAsync(Url, Command_CrypticSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<Command_CrypticReply>(responseEnvelope);
        }
        #endregion

        #region DocIssuance_IssueCombined
        
        /// <summary>
        /// Sends a DocIssuance_IssueCombined request synchronously. The three header objects must
        /// be supplied by the caller because the binding keeps no session of its own.
        /// </summary>
        public DocIssuance_IssueCombinedReply DocIssuance_IssueCombined(SimpleSOAPClient.SoapClient client, DocIssuance_IssueCombined request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // Uses DocIssuance_IssueCombinedSoapActionName. A copy-paste edit that left another
            // operation's constant here would still compile, because every action constant is a
            // string.
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, DocIssuance_IssueCombinedSoapActionName, requestEnvelope, logItem, state);
            // Reads the body as DocIssuance_IssueCombinedReply.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<DocIssuance_IssueCombinedReply>(responseEnvelope);
        }

        /// <summary>
        /// Asynchronous form of DocIssuance_IssueCombined, with ct passed through to the send.
        /// </summary>
        public async System.Threading.Tasks.Task<DocIssuance_IssueCombinedReply> DocIssuance_IssueCombinedAsync(SimpleSOAPClient.SoapClient client, DocIssuance_IssueCombined request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct) {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // Awaited with ConfigureAwait(false) like the other asynchronous sends, so code after
            // this line must not rely on the caller's context.
            var responseEnvelope = await client.SendAsync(Url, DocIssuance_IssueCombinedSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<DocIssuance_IssueCombinedReply>(responseEnvelope);
        }
        #endregion

        #region DocIssuance_IssueMiscellaneousDocuments
        
        /// <summary>
        /// Sends a DocIssuance_IssueMiscellaneousDocuments request synchronously. It uses the
        /// unsuffixed action, not the _8_2 one declared among the constants.
        /// </summary>
        public DocIssuance_IssueMiscellaneousDocumentsReply DocIssuance_IssueMiscellaneousDocuments(SimpleSOAPClient.SoapClient client, DocIssuance_IssueMiscellaneousDocuments request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The action constant selects the unsuffixed DocIssuance_IssueMiscellaneousDocuments
            // operation.
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, DocIssuance_IssueMiscellaneousDocumentsSoapActionName, requestEnvelope, logItem, state);
            // Deserializes the reply body as DocIssuance_IssueMiscellaneousDocumentsReply.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<DocIssuance_IssueMiscellaneousDocumentsReply>(responseEnvelope);
        }

        /// <summary>
        /// Asynchronous form of DocIssuance_IssueMiscellaneousDocuments. The log item and state
        /// object are forwarded to SendAsync unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<DocIssuance_IssueMiscellaneousDocumentsReply> DocIssuance_IssueMiscellaneousDocumentsAsync(SimpleSOAPClient.SoapClient client, DocIssuance_IssueMiscellaneousDocuments request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct) {
            var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser };
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The same action constant as the synchronous method, so both overloads reach the same
            // operation.
            var responseEnvelope = await client.SendAsync(Url, DocIssuance_IssueMiscellaneousDocumentsSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // Returns the deserialized reply once the awaited send completes. Like the synchronous
            // version, this method neither checks nor alters its contents.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<DocIssuance_IssueMiscellaneousDocumentsReply>(responseEnvelope);
        }
        #endregion
    }
}
