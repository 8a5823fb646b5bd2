namespace EVDEFEN.I18n {
    public partial class GlobalStrings {
        
        public static string ConditionTitle_SegmentStatus_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_SegmentStatus_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_SegmentStatus_Only {
            get {
                return ResourceManager.GetString("ConditionTitle_SegmentStatus_Only", resourceCulture);
            }
        }
        
        public static string ConditionTrace_GdsLowestPrice_NoCurrent {
            get {
                return ResourceManager.GetString("ConditionTrace_GdsLowestPrice_NoCurrent", resourceCulture);
            }
        }
        
        public static string ConditionTrace_SfAndApisCheck_Carrier {
            get {
                return ResourceManager.GetString("ConditionTrace_SfAndApisCheck_Carrier", resourceCulture);
            }
        }
        
        public static string ConditionTrace_SfAndApisCheck_Carriers {
            get {
                return ResourceManager.GetString("ConditionTrace_SfAndApisCheck_Carriers", resourceCulture);
            }
        }
        
        public static string ConditionTrace_SfAndApisCheck_Countries {
            get {
                return ResourceManager.GetString("ConditionTrace_SfAndApisCheck_Countries", resourceCulture);
            }
        }
        
        public static string ConditionTrace_SfAndApisCheck_Country {
            get {
                return ResourceManager.GetString("ConditionTrace_SfAndApisCheck_Country", resourceCulture);
            }
        }
        
        public static string ConditionTrace_SfAndApisCheck_Passenger {
            get {
                return ResourceManager.GetString("ConditionTrace_SfAndApisCheck_Passenger", resourceCulture);
            }
        }
        
        public static string ConditionTrace_SfAndApisCheck_PassengerMiss {
            get {
                return ResourceManager.GetString("ConditionTrace_SfAndApisCheck_PassengerMiss", resourceCulture);
            }
        }
        
        public static string ConditionTrace_SfAndApisCheck_Passengers {
            get {
                return ResourceManager.GetString("ConditionTrace_SfAndApisCheck_Passengers", resourceCulture);
            }
        }
        
        public static string ConditionTrace_SfAndApisCheck_PassengersMiss {
            get {
                return ResourceManager.GetString("ConditionTrace_SfAndApisCheck_PassengersMiss", resourceCulture);
            }
        }
        
        public static string CronString {
            get {
                return ResourceManager.GetString("CronString", resourceCulture);
            }
        }
        
        public static string DayOfWeekFlagsEnum_Friday {
            get {
                return ResourceManager.GetString("DayOfWeekFlagsEnum_Friday", resourceCulture);
            }
        }
        
        public static string DayOfWeekFlagsEnum_Monday {
            get {
                return ResourceManager.GetString("DayOfWeekFlagsEnum_Monday", resourceCulture);
            }
        }
        
        public static string DayOfWeekFlagsEnum_Saturday {
            get {
                return ResourceManager.GetString("DayOfWeekFlagsEnum_Saturday", resourceCulture);
            }
        }
        
        public static string DayOfWeekFlagsEnum_Sunday {
            get {
                return ResourceManager.GetString("DayOfWeekFlagsEnum_Sunday", resourceCulture);
            }
        }
        
        public static string DayOfWeekFlagsEnum_Thursday {
            get {
                return ResourceManager.GetString("DayOfWeekFlagsEnum_Thursday", resourceCulture);
            }
        }
        
        public static string DayOfWeekFlagsEnum_Tuesday {
            get {
                return ResourceManager.GetString("DayOfWeekFlagsEnum_Tuesday", resourceCulture);
            }
        }
        
        public static string DayOfWeekFlagsEnum_Wednesday {
            get {
                return ResourceManager.GetString("DayOfWeekFlagsEnum_Wednesday", resourceCulture);
            }
        }
        
        public static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }
        
        public static string DBCandidateSelector_DisplayName {
            get {
                return ResourceManager.GetString("DBCandidateSelector_DisplayName", resourceCulture);
            }
        }
        
        public static string DeliveryAddresses {
            get {
                return ResourceManager.GetString("DeliveryAddresses", resourceCulture);
            }
        }
        
        public static string Diagnostic {
            get {
                return ResourceManager.GetString("Diagnostic", resourceCulture);
            }
        }
        
        public static string EmailTemplate_Priority {
            get {
                return ResourceManager.GetString("EmailTemplate_Priority", resourceCulture);
            }
        }
        
        public static string EmailTemplate_SendFromEmail {
            get {
                return ResourceManager.GetString("EmailTemplate_SendFromEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplate_SendFromName {
            get {
                return ResourceManager.GetString("EmailTemplate_SendFromName", resourceCulture);
            }
        }
        
        public static string EmailTemplate_SendToClientAddress {
            get {
                return ResourceManager.GetString("EmailTemplate_SendToClientAddress", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_BackofficeSchemeEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_BackofficeSchemeEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_BackofficeVariablesEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_BackofficeVariablesEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_FullVariablesEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_FullVariablesEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_GdsEmdSchemeEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_GdsEmdSchemeEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_GdsEmdSchemeWithReservationEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_GdsEmdSchemeWithReservationEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_GdsOptimizationSchemeEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_GdsOptimizationSchemeEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_GdsQueueProcessorEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_GdsQueueProcessorEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_GdsSchemeEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_GdsSchemeEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_GdsTktSchemeEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_GdsTktSchemeEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_GdsTktSchemeWithReservationEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_GdsTktSchemeWithReservationEmail", resourceCulture);
            }
        }
        
        public static string EmailTemplateGroups_SupportEmail {
            get {
                return ResourceManager.GetString("EmailTemplateGroups_SupportEmail", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_AdvertisingEmail {
            get {
                return ResourceManager.GetString("EmailTypeEnum_AdvertisingEmail", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_AgentPaymentNotification {
            get {
                return ResourceManager.GetString("EmailTypeEnum_AgentPaymentNotification", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_AgentTicketErrorNotification {
            get {
                return ResourceManager.GetString("EmailTypeEnum_AgentTicketErrorNotification", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_APISSaveConfirmation {
            get {
                return ResourceManager.GetString("EmailTypeEnum_APISSaveConfirmation", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_BatchInvoicePaymentNotification {
            get {
                return ResourceManager.GetString("EmailTypeEnum_BatchInvoicePaymentNotification", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_BookingList {
            get {
                return ResourceManager.GetString("EmailTypeEnum_BookingList", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_CheckInNotification {
            get {
                return ResourceManager.GetString("EmailTypeEnum_CheckInNotification", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_CheckInStartNotification {
            get {
                return ResourceManager.GetString("EmailTypeEnum_CheckInStartNotification", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_CustomSQLNotification {
            get {
                return ResourceManager.GetString("EmailTypeEnum_CustomSQLNotification", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_DataExport {
            get {
                return ResourceManager.GetString("EmailTypeEnum_DataExport", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_GDSQueueProcessing {
            get {
                return ResourceManager.GetString("EmailTypeEnum_GDSQueueProcessing", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_HumanEmail {
            get {
                return ResourceManager.GetString("EmailTypeEnum_HumanEmail", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_OrchestrationSchemeEmail {
            get {
                return ResourceManager.GetString("EmailTypeEnum_OrchestrationSchemeEmail", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_OrderPaymentNotification {
            get {
                return ResourceManager.GetString("EmailTypeEnum_OrderPaymentNotification", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_PasswordReset {
            get {
                return ResourceManager.GetString("EmailTypeEnum_PasswordReset", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_PriceOptimizerEmail {
            get {
                return ResourceManager.GetString("EmailTypeEnum_PriceOptimizerEmail", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_ProductPurchaseNotification {
            get {
                return ResourceManager.GetString("EmailTypeEnum_ProductPurchaseNotification", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_SignatureTemplate {
            get {
                return ResourceManager.GetString("EmailTypeEnum_SignatureTemplate", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_SimpleSchemeEmail {
            get {
                return ResourceManager.GetString("EmailTypeEnum_SimpleSchemeEmail", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_SupportAnswer {
            get {
                return ResourceManager.GetString("EmailTypeEnum_SupportAnswer", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_SupportAnswerNoBook {
            get {
                return ResourceManager.GetString("EmailTypeEnum_SupportAnswerNoBook", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_SupportAnswerNoBookNotification {
            get {
                return ResourceManager.GetString("EmailTypeEnum_SupportAnswerNoBookNotification", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_SupportAnswerNotification {
            get {
                return ResourceManager.GetString("EmailTypeEnum_SupportAnswerNotification", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_SupportMessage {
            get {
                return ResourceManager.GetString("EmailTypeEnum_SupportMessage", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_SystemMessage {
            get {
                return ResourceManager.GetString("EmailTypeEnum_SystemMessage", resourceCulture);
            }
        }
        
        public static string EmailTypeEnum_SystemReport {
            get {
                return ResourceManager.GetString("EmailTypeEnum_SystemReport", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string ErrorMsg_Action0NotConfigured {
            get {
                return ResourceManager.GetString("ErrorMsg_Action0NotConfigured", resourceCulture);
            }
        }
        
        public static string ErrorMsg_Action0StopNotLast {
            get {
                return ResourceManager.GetString("ErrorMsg_Action0StopNotLast", resourceCulture);
            }
        }
        
        public static string ErrorMsg_NameNotSpecified {
            get {
                return ResourceManager.GetString("ErrorMsg_NameNotSpecified", resourceCulture);
            }
        }
        
        public static string ErrorMsg_NoActions {
            get {
                return ResourceManager.GetString("ErrorMsg_NoActions", resourceCulture);
            }
        }
        
        public static string ErrorMsg_NotSpecifiedCarrierType {
            get {
                return ResourceManager.GetString("ErrorMsg_NotSpecifiedCarrierType", resourceCulture);
            }
        }
        
        public static string ErrorMsg_NotSpecifiedInterval {
            get {
                return ResourceManager.GetString("ErrorMsg_NotSpecifiedInterval", resourceCulture);
            }
        }
        
        public static string ErrorMsg_WrongInDayInterval {
            get {
                return ResourceManager.GetString("ErrorMsg_WrongInDayInterval", resourceCulture);
            }
        }
        
        public static string ErrorMsg_WrongIntervalPair {
            get {
                return ResourceManager.GetString("ErrorMsg_WrongIntervalPair", resourceCulture);
            }
        }
        
        public static string ExtIssueTicketError_InsufficientFundsOnCard {
            get {
                return ResourceManager.GetString("ExtIssueTicketError_InsufficientFundsOnCard", resourceCulture);
            }
        }
        
        public static string ExtIssueTicketError_NoError {
            get {
                return ResourceManager.GetString("ExtIssueTicketError_NoError", resourceCulture);
            }
        }
        
        public static string ExtIssueTicketError_OtherIssuingCarrierRequired {
            get {
                return ResourceManager.GetString("ExtIssueTicketError_OtherIssuingCarrierRequired", resourceCulture);
            }
        }
        
        public static string ExtIssueTicketError_SecureFlightInfoRequired {
            get {
                return ResourceManager.GetString("ExtIssueTicketError_SecureFlightInfoRequired", resourceCulture);
            }
        }
        
        public static string ExtIssueTicketError_ThresholdExceeded {
            get {
                return ResourceManager.GetString("ExtIssueTicketError_ThresholdExceeded", resourceCulture);
            }
        }
        
        public static string ExtIssueTicketError_UnspecifiedError {
            get {
                return ResourceManager.GetString("ExtIssueTicketError_UnspecifiedError", resourceCulture);
            }
        }
        
        public static string ExtIssueTicketError_WrongFOP {
            get {
                return ResourceManager.GetString("ExtIssueTicketError_WrongFOP", resourceCulture);
            }
        }
        
        public static string FactTimeCondition_FactType {
            get {
                return ResourceManager.GetString("FactTimeCondition_FactType", resourceCulture);
            }
        }
        
        public static string FactTimeCondition_MonthDayType {
            get {
                return ResourceManager.GetString("FactTimeCondition_MonthDayType", resourceCulture);
            }
        }
        
        public static string Fail {
            get {
                return ResourceManager.GetString("Fail", resourceCulture);
            }
        }
        
        public static string FareType {
            get {
                return ResourceManager.GetString("FareType", resourceCulture);
            }
        }
        
        public static string FareTypeEnum_Any {
            get {
                return ResourceManager.GetString("FareTypeEnum_Any", resourceCulture);
            }
        }
        
        public static string FareTypeEnum_PrivateOnly {
            get {
                return ResourceManager.GetString("FareTypeEnum_PrivateOnly", resourceCulture);
            }
        }
        
        public static string FareTypeEnum_PublishedOnly {
            get {
                return ResourceManager.GetString("FareTypeEnum_PublishedOnly", resourceCulture);
            }
        }
        
        public static string Field_GDSAirlineReferences {
            get {
                return ResourceManager.GetString("Field_GDSAirlineReferences", resourceCulture);
            }
        }
        
        public static string Field_PaxTixHeaderPassenger {
            get {
                return ResourceManager.GetString("Field_PaxTixHeaderPassenger", resourceCulture);
            }
        }
        
        public static string Field_PaxTixHeaderTicketNo {
            get {
                return ResourceManager.GetString("Field_PaxTixHeaderTicketNo", resourceCulture);
            }
        }
        
        public static string Field_PlaceLinks {
            get {
                return ResourceManager.GetString("Field_PlaceLinks", resourceCulture);
            }
        }
        
        public static string FormField_CarrierCode {
            get {
                return ResourceManager.GetString("FormField_CarrierCode", resourceCulture);
            }
        }
        
        public static string FormField_CarrierDigitCode {
            get {
                return ResourceManager.GetString("FormField_CarrierDigitCode", resourceCulture);
            }
        }
        
        public static string FormField_Required {
            get {
                return ResourceManager.GetString("FormField_Required", resourceCulture);
            }
        }
        
        public static string GdsAction_FatalGdsCallException_Freeze {
            get {
                return ResourceManager.GetString("GdsAction_FatalGdsCallException_Freeze", resourceCulture);
            }
        }
        
        public static string GdsAction_FatalGdsCallException_NoFreeze {
            get {
                return ResourceManager.GetString("GdsAction_FatalGdsCallException_NoFreeze", resourceCulture);
            }
        }
        
        public static string GdsActionStepBase_CheckError_UncommittedAction {
            get {
                return ResourceManager.GetString("GdsActionStepBase_CheckError_UncommittedAction", resourceCulture);
            }
        }
        
        public static string GdsActionStepBase_CheckError_UseAfterEnd {
            get {
                return ResourceManager.GetString("GdsActionStepBase_CheckError_UseAfterEnd", resourceCulture);
            }
        }
        
        public static string GdsActionStepBase_Error_NoBooking {
            get {
                return ResourceManager.GetString("GdsActionStepBase_Error_NoBooking", resourceCulture);
            }
        }
        
        public static string GdsActionStepBase_Error_NoSession {
            get {
                return ResourceManager.GetString("GdsActionStepBase_Error_NoSession", resourceCulture);
            }
        }
        
        public static string GdsActionWithEnd_CannotCommit {
            get {
                return ResourceManager.GetString("GdsActionWithEnd_CannotCommit", resourceCulture);
            }
        }
        
        public static string GdsActionWithEnd_CannotCommitAndReread {
            get {
                return ResourceManager.GetString("GdsActionWithEnd_CannotCommitAndReread", resourceCulture);
            }
        }
        
        public static string GdsActionWithEnd_Result_End_Really {
            get {
                return ResourceManager.GetString("GdsActionWithEnd_Result_End_Really", resourceCulture);
            }
        }
        
        public static string GdsActionWithEnd_Result_End_Virtually {
            get {
                return ResourceManager.GetString("GdsActionWithEnd_Result_End_Virtually", resourceCulture);
            }
        }
        
        public static string GdsActionWithEnd_Result_Reread_Really {
            get {
                return ResourceManager.GetString("GdsActionWithEnd_Result_Reread_Really", resourceCulture);
            }
        }
        
        public static string GdsActionWithEnd_Result_Reread_Virtually {
            get {
                return ResourceManager.GetString("GdsActionWithEnd_Result_Reread_Virtually", resourceCulture);
            }
        }
        
        public static string GdsAddCustomerNumberAction_CheckError_NoCustomerNumber {
            get {
                return ResourceManager.GetString("GdsAddCustomerNumberAction_CheckError_NoCustomerNumber", resourceCulture);
            }
        }
        
        public static string GdsAddCustomerNumberAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsAddCustomerNumberAction_DisplayName", resourceCulture);
            }
        }
        
        public static string GdsAddCustomerNumberAction_Error {
            get {
                return ResourceManager.GetString("GdsAddCustomerNumberAction_Error", resourceCulture);
            }
        }
        
        public static string GdsAddCustomerNumberAction_Result {
            get {
                return ResourceManager.GetString("GdsAddCustomerNumberAction_Result", resourceCulture);
            }
        }
        
        public static string GdsAddCustomerNumberAction_Result_Commit {
            get {
                return ResourceManager.GetString("GdsAddCustomerNumberAction_Result_Commit", resourceCulture);
            }
        }
        
        public static string GdsAddCustomerNumberAction_Result_CommitReread {
            get {
                return ResourceManager.GetString("GdsAddCustomerNumberAction_Result_CommitReread", resourceCulture);
            }
        }
        
        public static string GdsBookActualCostsAnswer_Suffix {
            get {
                return ResourceManager.GetString("GdsBookActualCostsAnswer_Suffix", resourceCulture);
            }
        }
        
        public static string GdsBookingUpdatePolicy_Always {
            get {
                return ResourceManager.GetString("GdsBookingUpdatePolicy_Always", resourceCulture);
            }
        }
        
        public static string GdsBookingUpdatePolicy_Manual {
            get {
                return ResourceManager.GetString("GdsBookingUpdatePolicy_Manual", resourceCulture);
            }
        }
        
        public static string GdsBookingUpdatePolicy_Periodicaly {
            get {
                return ResourceManager.GetString("GdsBookingUpdatePolicy_Periodicaly", resourceCulture);
            }
        }
        
        public static string GdsCancelItineraryAction_CheckError_NoSegmentStatus {
            get {
                return ResourceManager.GetString("GdsCancelItineraryAction_CheckError_NoSegmentStatus", resourceCulture);
            }
        }
        
        public static string GdsCancelItineraryAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsCancelItineraryAction_DisplayName", resourceCulture);
            }
        }
        
        public static string GdsCancelItineraryAction_DisplayNameSegmentsByStatus {
            get {
                return ResourceManager.GetString("GdsCancelItineraryAction_DisplayNameSegmentsByStatus", resourceCulture);
            }
        }
        
        public static string GdsCancelItineraryAction_DisplayNameWhole {
            get {
                return ResourceManager.GetString("GdsCancelItineraryAction_DisplayNameWhole", resourceCulture);
            }
        }
        
        public static string GdsCancelItineraryAction_NoSegmentsResult {
            get {
                return ResourceManager.GetString("GdsCancelItineraryAction_NoSegmentsResult", resourceCulture);
            }
        }
        
        public static string GdsCancelItineraryAction_SegmentsResult {
            get {
                return ResourceManager.GetString("GdsCancelItineraryAction_SegmentsResult", resourceCulture);
            }
        }
        
        public static string GdsCancelItineraryAction_SegmentsToRemove {
            get {
                return ResourceManager.GetString("GdsCancelItineraryAction_SegmentsToRemove", resourceCulture);
            }
        }
        
        public static string GdsCancelItineraryMode_SegmentsByStatus {
            get {
                return ResourceManager.GetString("GdsCancelItineraryMode_SegmentsByStatus", resourceCulture);
            }
        }
        
        public static string GdsCancelItineraryMode_WholeItinerary {
            get {
                return ResourceManager.GetString("GdsCancelItineraryMode_WholeItinerary", resourceCulture);
            }
        }
        
        public static string GdsCommitAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsCommitAction_DisplayName", resourceCulture);
            }
        }
        
        public static string GdsCommitAction_Result_Really {
            get {
                return ResourceManager.GetString("GdsCommitAction_Result_Really", resourceCulture);
            }
        }
        
        public static string GdsCommitAction_Result_Virtually {
            get {
                return ResourceManager.GetString("GdsCommitAction_Result_Virtually", resourceCulture);
            }
        }
        
        public static string GdsCommitAndRereadAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsCommitAndRereadAction_DisplayName", resourceCulture);
            }
        }
        
        public static string GdsCommitAndRereadAction_Result_Really {
            get {
                return ResourceManager.GetString("GdsCommitAndRereadAction_Result_Really", resourceCulture);
            }
        }
        
        public static string GdsCommitAndRereadAction_Result_Virtually {
            get {
                return ResourceManager.GetString("GdsCommitAndRereadAction_Result_Virtually", resourceCulture);
            }
        }
        
        public static string GdsCreateNewPqAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsCreateNewPqAction_DisplayName", resourceCulture);
            }
        }
        
        public static string GdsFillSecureFlightAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsFillSecureFlightAction_DisplayName", resourceCulture);
            }
        }
        
        public static string GdsFixActualCostsAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsFixActualCostsAction_DisplayName", resourceCulture);
            }
        }
        
        public static string GdsFixActualCostsAction_Result_Amadeus {
            get {
                return ResourceManager.GetString("GdsFixActualCostsAction_Result_Amadeus", resourceCulture);
            }
        }
        
        public static string GdsFixActualCostsAction_Result_Other {
            get {
                return ResourceManager.GetString("GdsFixActualCostsAction_Result_Other", resourceCulture);
            }
        }
        
        public static string GdsFixActualCostsAction_Result_Sabre {
            get {
                return ResourceManager.GetString("GdsFixActualCostsAction_Result_Sabre", resourceCulture);
            }
        }
        
        public static string GdsFixActualCostsAction_Result_Worldspan {
            get {
                return ResourceManager.GetString("GdsFixActualCostsAction_Result_Worldspan", resourceCulture);
            }
        }
        
        public static string GdsIgnoreAndRereadAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsIgnoreAndRereadAction_DisplayName", resourceCulture);
            }
        }
        
        public static string GdsIgnoreAndRereadAction_Result {
            get {
                return ResourceManager.GetString("GdsIgnoreAndRereadAction_Result", resourceCulture);
            }
        }
        
        public static string GdsIssueTicketAction_Debug_ExistsTickets {
            get {
                return ResourceManager.GetString("GdsIssueTicketAction_Debug_ExistsTickets", resourceCulture);
            }
        }
        
        public static string GdsIssueTicketAction_Debug_Reread {
            get {
                return ResourceManager.GetString("GdsIssueTicketAction_Debug_Reread", resourceCulture);
            }
        }
        
        public static string GdsIssueTicketAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsIssueTicketAction_DisplayName", resourceCulture);
            }
        }
        
        public static string GdsIssueTicketAction_Fatal_AlreadyTicketedPartlyPQ {
            get {
                return ResourceManager.GetString("GdsIssueTicketAction_Fatal_AlreadyTicketedPartlyPQ", resourceCulture);
            }
        }
        
        public static string GdsIssueTicketAction_Fatal_AlreadyTicketedPartlyTST {
            get {
                return ResourceManager.GetString("GdsIssueTicketAction_Fatal_AlreadyTicketedPartlyTST", resourceCulture);
            }
        }
        
        public static string GdsIssueTicketAction_Info_IssuedTickets {
            get {
                return ResourceManager.GetString("GdsIssueTicketAction_Info_IssuedTickets", resourceCulture);
            }
        }
        
        public static string GdsIssueTicketAction_Trace_Issued {
            get {
                return ResourceManager.GetString("GdsIssueTicketAction_Trace_Issued", resourceCulture);
            }
        }
        
        public static string GdsIssueTicketAction_Trace_ToTicket_Pax {
            get {
                return ResourceManager.GetString("GdsIssueTicketAction_Trace_ToTicket_Pax", resourceCulture);
            }
        }
        
        public static string GdsIssueTicketAction_Trace_ToTicket_PaxSeg {
            get {
                return ResourceManager.GetString("GdsIssueTicketAction_Trace_ToTicket_PaxSeg", resourceCulture);
            }
        }
        
        public static string GdsIssueTicketAction_Trace_Waiting {
            get {
                return ResourceManager.GetString("GdsIssueTicketAction_Trace_Waiting", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_BuildTitle {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_BuildTitle", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_CheckError_FromCategoryId_Amadeus {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_CheckError_FromCategoryId_Amadeus", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_CheckError_FromCategoryId_Sabre {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_CheckError_FromCategoryId_Sabre", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_CheckError_FromQueue {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_CheckError_FromQueue", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_CheckError_ToCategoryId_Amadeus {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_CheckError_ToCategoryId_Amadeus", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_CheckError_ToCategoryId_Sabre {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_CheckError_ToCategoryId_Sabre", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_CheckError_ToQueue {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_CheckError_ToQueue", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_DisplayName", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_Result_ToManyQueues {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_Result_ToManyQueues", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_Result_ToManyQueues_DryRun {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_Result_ToManyQueues_DryRun", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_Result_ToOneQueue {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_Result_ToOneQueue", resourceCulture);
            }
        }
        
        public static string GdsMoveFromQueueAction_Result_ToOneQueue_DryRun {
            get {
                return ResourceManager.GetString("GdsMoveFromQueueAction_Result_ToOneQueue_DryRun", resourceCulture);
            }
        }
        
        public static string GdsOptimizationActionStepBase_Error_NoData {
            get {
                return ResourceManager.GetString("GdsOptimizationActionStepBase_Error_NoData", resourceCulture);
            }
        }
        
        public static string GdsOptimizationSchemeType_CheckMarker_NotImplemented {
            get {
                return ResourceManager.GetString("GdsOptimizationSchemeType_CheckMarker_NotImplemented", resourceCulture);
            }
        }
        
        public static string GdsOptimizationSchemeType_CheckProfit_OK_Reason {
            get {
                return ResourceManager.GetString("GdsOptimizationSchemeType_CheckProfit_OK_Reason", resourceCulture);
            }
        }
        
        public static string GdsOptimizationSchemeType_CheckTicketMarker_CheckError {
            get {
                return ResourceManager.GetString("GdsOptimizationSchemeType_CheckTicketMarker_CheckError", resourceCulture);
            }
        }
        
        public static string GdsOptimizationSchemeType_CheckTicketMarker_NoCheckStage {
            get {
                return ResourceManager.GetString("GdsOptimizationSchemeType_CheckTicketMarker_NoCheckStage", resourceCulture);
            }
        }
        
        public static string GdsOptimizationSchemeType_CheckTicketMarker_NotEnabled {
            get {
                return ResourceManager.GetString("GdsOptimizationSchemeType_CheckTicketMarker_NotEnabled", resourceCulture);
            }
        }
        
        public static string GdsOptimizationSchemeType_CheckTicketMarker_Ticketed {
            get {
                return ResourceManager.GetString("GdsOptimizationSchemeType_CheckTicketMarker_Ticketed", resourceCulture);
            }
        }
        
        public static string GdsOptimizationSchemeType_DisplayName {
            get {
                return ResourceManager.GetString("GdsOptimizationSchemeType_DisplayName", resourceCulture);
            }
        }
    }
}
