namespace EVDEFEN.I18n {
    public partial class GlobalStrings {

        /// <summary>
        ///   Looks up a localized string similar to Place code is not available while the operational place category is itself&quot;.
        /// </summary>
        public static string GdsStartStep_NoOperationalPlaceCode {
            get {
                return ResourceManager.GetString("GdsStartStep_NoOperationalPlaceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operational currency (ticketing currency, or booking currency if ticketing currency is n/a).
        /// </summary>
        public static string GdsStartStep_OperationalCurrency {
            get {
                return ResourceManager.GetString("GdsStartStep_OperationalCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operational PCC (GDS pseudo-city code).
        /// </summary>
        public static string GdsStartStep_OperationalPCC {
            get {
                return ResourceManager.GetString("GdsStartStep_OperationalPCC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operational place code related to Operational Place Category.
        /// </summary>
        public static string GdsStartStep_OperationalPlaceCode {
            get {
                return ResourceManager.GetString("GdsStartStep_OperationalPlaceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segment is rebooked.
        /// </summary>
        public static string GdsStartStep_OperatorIncreaseReason_NewPqTst {
            get {
                return ResourceManager.GetString("GdsStartStep_OperatorIncreaseReason_NewPqTst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New PQ TST is saved.
        /// </summary>
        public static string GdsStartStep_OperatorIncreaseReason_SegmentRebook {
            get {
                return ResourceManager.GetString("GdsStartStep_OperatorIncreaseReason_SegmentRebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticket Change Currency Rate.
        /// </summary>
        public static string GdsStartStep_PriceChange_CurrencyRate {
            get {
                return ResourceManager.GetString("GdsStartStep_PriceChange_CurrencyRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Office.
        /// </summary>
        public static string GdsStartStep_PriceChange_Office {
            get {
                return ResourceManager.GetString("GdsStartStep_PriceChange_Office", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticketing Change Currency.
        /// </summary>
        public static string GdsStartStep_PriceChange_TicketingChangeCurrency {
            get {
                return ResourceManager.GetString("GdsStartStep_PriceChange_TicketingChangeCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pricing Change Reason.
        /// </summary>
        public static string GdsStartStep_PricingIncrease_Other {
            get {
                return ResourceManager.GetString("GdsStartStep_PricingIncrease_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segment Status Is.
        /// </summary>
        public static string GdsStartStep_SegmentStatusesToStopEvaluation {
            get {
                return ResourceManager.GetString("GdsStartStep_SegmentStatusesToStopEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop On Course Change.
        /// </summary>
        public static string GdsStartStep_StopOnCourseChange {
            get {
                return ResourceManager.GetString("GdsStartStep_StopOnCourseChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopped evaluation, terminate processesing.
        /// </summary>
        public static string GdsStartStep_StoppedEvaluationTerminateProcesssing {
            get {
                return ResourceManager.GetString("GdsStartStep_StoppedEvaluationTerminateProcesssing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thresholds.
        /// </summary>
        public static string GdsStartStep_Thresholds {
            get {
                return ResourceManager.GetString("GdsStartStep_Thresholds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1st start for the case.
        /// </summary>
        public static string GdsStartStep_Trace_FirstRun {
            get {
                return ResourceManager.GetString("GdsStartStep_Trace_FirstRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following changes are already known.
        /// </summary>
        public static string GdsStartStep_Trace_KnownTickets {
            get {
                return ResourceManager.GetString("GdsStartStep_Trace_KnownTickets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the Change was detected; TST was saved: difference: {0}.
        /// </summary>
        public static string GdsStartStep_Trace_Threshold_OK {
            get {
                return ResourceManager.GetString("GdsStartStep_Trace_Threshold_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tickets changed.
        /// </summary>
        public static string GdsStartStep_Trace_Tickets {
            get {
                return ResourceManager.GetString("GdsStartStep_Trace_Tickets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Daily TST Refresh.
        /// </summary>
        public static string GdsStartStep_UseDailyTstRefresh {
            get {
                return ResourceManager.GetString("GdsStartStep_UseDailyTstRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price Display Option is PQ\TST.
        /// </summary>
        public static string GdsStartStep_Warning_CostFromPQTST {
            get {
                return ResourceManager.GetString("GdsStartStep_Warning_CostFromPQTST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No TicketCost change, finishing processing with OK &amp; NoChange'.
        /// </summary>
        public static string GdsStartStep_Warning_NoTicketCost {
            get {
                return ResourceManager.GetString("GdsStartStep_Warning_NoTicketCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No TicketCost change, finishing processing with OK &amp; NoChange&apos;. No Current PNR Loaded.
        /// </summary>
        public static string GdsStartStep_Warning_NoTicketCost_NoBook {
            get {
                return ResourceManager.GetString("GdsStartStep_Warning_NoTicketCost_NoBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original Any Pax Total.
        /// </summary>
        public static string GdsStartThreshold_OriginalAnyPaxTotal {
            get {
                return ResourceManager.GetString("GdsStartThreshold_OriginalAnyPaxTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original Ticket Total.
        /// </summary>
        public static string GdsStartThreshold_OriginalTotal {
            get {
                return ResourceManager.GetString("GdsStartThreshold_OriginalTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Any Pax Total.
        /// </summary>
        public static string GdsStartThreshold_PreviousAnyPaxTotal {
            get {
                return ResourceManager.GetString("GdsStartThreshold_PreviousAnyPaxTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pevious Ticket Total.
        /// </summary>
        public static string GdsStartThreshold_PreviousTotal {
            get {
                return ResourceManager.GetString("GdsStartThreshold_PreviousTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Airport Control.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_AirportControl {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_AirportControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Boarded.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_Boarded {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_Boarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CheckedIn.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_CheckedIn {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_CheckedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmed.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_Confirmed {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_Confirmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coupon Notification.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_CouponNotification {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_CouponNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exchanged.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_Exchanged {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_Exchanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Irregular Operations.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_IrregularOperations {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_IrregularOperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NotAvailable.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_NotAvailable {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_NotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original Issue.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_OriginalIssue {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_OriginalIssue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printed.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_Printed {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_Printed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printed Exchange.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_PrintExchange {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_PrintExchange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refunded.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_Refunded {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_Refunded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requested.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_Requested {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_Requested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_Unknown {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Used.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_Used {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_Used", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Void.
        /// </summary>
        public static string GdsTicketCouponStatusEnum_Void {
            get {
                return ResourceManager.GetString("GdsTicketCouponStatusEnum_Void", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always.
        /// </summary>
        public static string GdsTicketUpdatePolicy_Always {
            get {
                return ResourceManager.GetString("GdsTicketUpdatePolicy_Always", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual.
        /// </summary>
        public static string GdsTicketUpdatePolicy_Manual {
            get {
                return ResourceManager.GetString("GdsTicketUpdatePolicy_Manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On Segment Departure and Arrival.
        /// </summary>
        public static string GdsTicketUpdatePolicy_OnSegmentTimes {
            get {
                return ResourceManager.GetString("GdsTicketUpdatePolicy_OnSegmentTimes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Periodically.
        /// </summary>
        public static string GdsTicketUpdatePolicy_Periodicaly {
            get {
                return ResourceManager.GetString("GdsTicketUpdatePolicy_Periodicaly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Booking is not in Owned status (Our OfficeID: {0}).
        /// </summary>
        public static string GdsTransferBookOwnershipAction_CheckError_OfficeId_Amadeus {
            get {
                return ResourceManager.GetString("GdsTransferBookOwnershipAction_CheckError_OfficeId_Amadeus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Booking is not in Owned status (Our OfficeID: {0}).
        /// </summary>
        public static string GdsTransferBookOwnershipAction_CheckError_OfficeId_Sabre {
            get {
                return ResourceManager.GetString("GdsTransferBookOwnershipAction_CheckError_OfficeId_Sabre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfers PNR to OWNED status.
        /// </summary>
        public static string GdsTransferBookOwnershipAction_DisplayName {
            get {
                return ResourceManager.GetString("GdsTransferBookOwnershipAction_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transefer to OWNED status completed with result: \n {0}.
        /// </summary>
        public static string GdsTransferBookOwnershipAction_Result {
            get {
                return ResourceManager.GetString("GdsTransferBookOwnershipAction_Result", resourceCulture);
            }
        }
        
        public static string GdsTransferBookOwnershipAction_Result_DryRun {
            get {
                return ResourceManager.GetString("GdsTransferBookOwnershipAction_Result_DryRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GDS.
        /// </summary>
        public static string GDSType {
            get {
                return ResourceManager.GetString("GDSType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to   Use ticket date {0}, currency = {1}.
        /// </summary>
        public static string GetGdsActualCostsAction_Debug_Parameters {
            get {
                return ResourceManager.GetString("GetGdsActualCostsAction_Debug_Parameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets actual GDS costs.
        /// </summary>
        public static string GetGdsActualCostsAction_DisplayName {
            get {
                return ResourceManager.GetString("GetGdsActualCostsAction_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GetGdsActualCosts step finished (error; pnr key = {0}): {1}.
        /// </summary>
        public static string GetGdsActualCostsAction_Error {
            get {
                return ResourceManager.GetString("GetGdsActualCostsAction_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get current costs from the GDS.
        /// </summary>
        public static string GetGdsBookingCurrentCostsAction_DisplayName {
            get {
                return ResourceManager.GetString("GetGdsBookingCurrentCostsAction_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get GDS controlled finance info.
        /// </summary>
        public static string GetGdsFinanceInfoAction_DisplayName {
            get {
                return ResourceManager.GetString("GetGdsFinanceInfoAction_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Farebasis contains the text&quot;.
        /// </summary>
        public static string HasFarebasisCondition_Text_Name {
            get {
                return ResourceManager.GetString("HasFarebasisCondition_Text_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remark contains the text&quot;.
        /// </summary>
        public static string HasRemarkText_Text_Name {
            get {
                return ResourceManager.GetString("HasRemarkText_Text_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ZENBEVIA text&quot;.
        /// </summary>
        public static string HasSSR_ZENBEVIAText_Name {
            get {
                return ResourceManager.GetString("HasSSR_ZENBEVIAText_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSR text&quot;.
        /// </summary>
        public static string HasSSR_SSRText_Name {
            get {
                return ResourceManager.GetString("HasSSR_SSRText_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSR Type&quot;.
        /// </summary>
        public static string HasSSR_SSRType_Name {
            get {
                return ResourceManager.GetString("HasSSR_SSRType_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to check PNR ticket elements for all found segments and passengers.
        /// </summary>
        public static string HasTicketCondition_AllSegsAndPaxs {
            get {
                return ResourceManager.GetString("HasTicketCondition_AllSegsAndPaxs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare ticket issue date&quot;.
        /// </summary>
        public static string HasTicketCondition_CompareOp_Name {
            get {
                return ResourceManager.GetString("HasTicketCondition_CompareOp_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Includ VOIDed tickets with&quot;.
        /// </summary>
        public static string HasTicketCondition_IncludeVoided {
            get {
                return ResourceManager.GetString("HasTicketCondition_IncludeVoided", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Issue date&quot;.
        /// </summary>
        public static string HasTicketCondition_IssuedTime {
            get {
                return ResourceManager.GetString("HasTicketCondition_IssuedTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Look for  &quot;.
        /// </summary>
        public static string HasTicketCondition_LookForVoided {
            get {
                return ResourceManager.GetString("HasTicketCondition_LookForVoided", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticketing remark contains the text&quot;.
        /// </summary>
        public static string HasTicketingRemarkText_Text_Name {
            get {
                return ResourceManager.GetString("HasTicketingRemarkText_Text_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to which hotel segments&quot;.
        /// </summary>
        public static string HotelSegmentTypeCondition_HotelSegmentsSelection {
            get {
                return ResourceManager.GetString("HotelSegmentTypeCondition_HotelSegmentsSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to only with type&quot;.
        /// </summary>
        public static string HotelSegmentTypeCondition_HotelSegmentType {
            get {
                return ResourceManager.GetString("HotelSegmentTypeCondition_HotelSegmentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to only from supplier&quot;.
        /// </summary>
        public static string HotelSupplierCondition_HotelSupplierCodes {
            get {
                return ResourceManager.GetString("HotelSupplierCondition_HotelSupplierCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Answered.
        /// </summary>
        public static string IssueStatusEnumHelper_Answered {
            get {
                return ResourceManager.GetString("IssueStatusEnumHelper_Answered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        public static string IssueStatusEnumHelper_Closed {
            get {
                return ResourceManager.GetString("IssueStatusEnumHelper_Closed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        public static string IssueStatusEnumHelper_Created {
            get {
                return ResourceManager.GetString("IssueStatusEnumHelper_Created", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleted.
        /// </summary>
        public static string IssueStatusEnumHelper_Deleted {
            get {
                return ResourceManager.GetString("IssueStatusEnumHelper_Deleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked.
        /// </summary>
        public static string IssueStatusEnumHelper_Locked {
            get {
                return ResourceManager.GetString("IssueStatusEnumHelper_Locked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opened.
        /// </summary>
        public static string IssueStatusEnumHelper_Opened {
            get {
                return ResourceManager.GetString("IssueStatusEnumHelper_Opened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VCard issue completed with result: \n {0}.
        /// </summary>
        public static string IssueVCardAction_Result {
            get {
                return ResourceManager.GetString("IssueVCardAction_Result", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Last Adult Total Increase Check&quot;.
        /// </summary>
        public static string LastAdultTotalIncreaseCheck_DisplayName {
            get {
                return ResourceManager.GetString("LastAdultTotalIncreaseCheck_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Adult Total Increase Check &quot;.
        /// </summary>
        public static string LastAdultTotalIncreaseCheck_DisplayName_Lower {
            get {
                return ResourceManager.GetString("LastAdultTotalIncreaseCheck_DisplayName_Lower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Adult Total Increase Check Threshold&quot;.
        /// </summary>
        public static string LastAdultTotalIncreaseCheck_DisplayNameThreshold {
            get {
                return ResourceManager.GetString("LastAdultTotalIncreaseCheck_DisplayNameThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Total Increase Check Threshold.
        /// </summary>
        public static string LastTotalIncreaseCheck_Threshold {
            get {
                return ResourceManager.GetString("LastTotalIncreaseCheck_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to And.
        /// </summary>
        public static string LogicOperationEnum_And {
            get {
                return ResourceManager.GetString("LogicOperationEnum_And", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Or.
        /// </summary>
        public static string LogicOperationEnum_Or {
            get {
                return ResourceManager.GetString("LogicOperationEnum_Or", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        public static string MailPriority_High {
            get {
                return ResourceManager.GetString("MailPriority_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        public static string MailPriority_Low {
            get {
                return ResourceManager.GetString("MailPriority_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal.
        /// </summary>
        public static string MailPriority_Normal {
            get {
                return ResourceManager.GetString("MailPriority_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        public static string MessageStatusEnumHelper_Created {
            get {
                return ResourceManager.GetString("MessageStatusEnumHelper_Created", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleted.
        /// </summary>
        public static string MessageStatusEnumHelper_Deleted {
            get {
                return ResourceManager.GetString("MessageStatusEnumHelper_Deleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Readed.
        /// </summary>
        public static string MessageStatusEnumHelper_Readed {
            get {
                return ResourceManager.GetString("MessageStatusEnumHelper_Readed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice {0}.
        /// </summary>
        public static string Midoffice_InvoiceNumberFormat {
            get {
                return ResourceManager.GetString("Midoffice_InvoiceNumberFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number.
        /// </summary>
        public static string Midoffice_Number {
            get {
                return ResourceManager.GetString("Midoffice_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order {0}.
        /// </summary>
        public static string Midoffice_OrderNumberFormat {
            get {
                return ResourceManager.GetString("Midoffice_OrderNumberFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min.
        /// </summary>
        public static string Minutes {
            get {
                return ResourceManager.GetString("Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *** no card ***.
        /// </summary>
        public static string NoCard {
            get {
                return ResourceManager.GetString("NoCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No change.
        /// </summary>
        public static string NoChanges {
            get {
                return ResourceManager.GetString("NoChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consider false.
        /// </summary>
        public static string NoTtlBehaviourEnum_ConsiderFalse {
            get {
                return ResourceManager.GetString("NoTtlBehaviourEnum_ConsiderFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consider false.
        /// </summary>
        public static string NoTtlBehaviourEnum_ConsiderTrue {
            get {
                return ResourceManager.GetString("NoTtlBehaviourEnum_ConsiderTrue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatal Stop .
        /// </summary>
        public static string NoTtlBehaviourEnum_FatalStop {
            get {
                return ResourceManager.GetString("NoTtlBehaviourEnum_FatalStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to compares to the value.
        /// </summary>
        public static string PassengerAge_CompareValue_Name {
            get {
                return ResourceManager.GetString("PassengerAge_CompareValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to all passengers must be&quot;.
        /// </summary>
        public static string PassengerAgeCondition_AllOne_Name {
            get {
                return ResourceManager.GetString("PassengerAgeCondition_AllOne_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to compare type&quot;.
        /// </summary>
        public static string PassengerAgeCondition_CompareType_Name {
            get {
                return ResourceManager.GetString("PassengerAgeCondition_CompareType_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to with&quot;.
        /// </summary>
        public static string PassengerAgeCondition_CompareWith_Name {
            get {
                return ResourceManager.GetString("PassengerAgeCondition_CompareWith_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to compares to the value.
        /// </summary>
        public static string PassengerName_CompareValue_Name {
            get {
                return ResourceManager.GetString("PassengerName_CompareValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to compare type&quot;.
        /// </summary>
        public static string PassengerNameCondition_CompareType_Name {
            get {
                return ResourceManager.GetString("PassengerNameCondition_CompareType_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to need delay.
        /// </summary>
        public static string PauseStep_NeedDelay {
            get {
                return ResourceManager.GetString("PauseStep_NeedDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to pause delay.
        /// </summary>
        public static string PauseStep_PauseDelay {
            get {
                return ResourceManager.GetString("PauseStep_PauseDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to pause from .
        /// </summary>
        public static string PauseStep_PauseFrom {
            get {
                return ResourceManager.GetString("PauseStep_PauseFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to pause until date hh:mm.
        /// </summary>
        public static string PauseStep_PauseUntilDate {
            get {
                return ResourceManager.GetString("PauseStep_PauseUntilDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pause Step from global timeline.
        /// </summary>
        public static string PauseStep_Title {
            get {
                return ResourceManager.GetString("PauseStep_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pause Step by delay.
        /// </summary>
        public static string PauseStep_TitleDelay {
            get {
                return ResourceManager.GetString("PauseStep_TitleDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pause Step until date, time.
        /// </summary>
        public static string PauseStep_TitleUntilDate {
            get {
                return ResourceManager.GetString("PauseStep_TitleUntilDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Base Fare.
        /// </summary>
        public static string PaxCostsThresholdType_BaseFare {
            get {
                return ResourceManager.GetString("PaxCostsThresholdType_BaseFare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equiv-Fare.
        /// </summary>
        public static string PaxCostsThresholdType_EquivFare {
            get {
                return ResourceManager.GetString("PaxCostsThresholdType_EquivFare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Taxes Total.
        /// </summary>
        public static string PaxCostsThresholdType_TaxesTotal {
            get {
                return ResourceManager.GetString("PaxCostsThresholdType_TaxesTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string PaxCostsThresholdType_Total {
            get {
                return ResourceManager.GetString("PaxCostsThresholdType_Total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Airports.
        /// </summary>
        public static string Place_Airports {
            get {
                return ResourceManager.GetString("Place_Airports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Altitude.
        /// </summary>
        public static string Place_Altitude {
            get {
                return ResourceManager.GetString("Place_Altitude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City Code.
        /// </summary>
        public static string Place_CityCode {
            get {
                return ResourceManager.GetString("Place_CityCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string Place_Code {
            get {
                return ResourceManager.GetString("Place_Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confidence Level.
        /// </summary>
        public static string Place_ConfidenceLevel {
            get {
                return ResourceManager.GetString("Place_ConfidenceLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country Code.
        /// </summary>
        public static string Place_CountryCode {
            get {
                return ResourceManager.GetString("Place_CountryCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source.
        /// </summary>
        public static string Place_DataSource {
            get {
                return ResourceManager.GetString("Place_DataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Author.
        /// </summary>
        public static string Place_LastAuthor {
            get {
                return ResourceManager.GetString("Place_LastAuthor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Change.
        /// </summary>
        public static string Place_LastChange {
            get {
                return ResourceManager.GetString("Place_LastChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latitude.
        /// </summary>
        public static string Place_Latitude {
            get {
                return ResourceManager.GetString("Place_Latitude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Longitude.
        /// </summary>
        public static string Place_Longitude {
            get {
                return ResourceManager.GetString("Place_Longitude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Place_Name {
            get {
                return ResourceManager.GetString("Place_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timezone.
        /// </summary>
        public static string Place_Timezone {
            get {
                return ResourceManager.GetString("Place_Timezone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Place_Type {
            get {
                return ResourceManager.GetString("Place_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timezone Source.
        /// </summary>
        public static string Place_TZSource {
            get {
                return ResourceManager.GetString("Place_TZSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect postpone emulation time in scheme. Please contact administrator.&quot;.
        /// </summary>
        public static string PostponeRuleProcessingAction_Error_IncorrectPostponeTime {
            get {
                return ResourceManager.GetString("PostponeRuleProcessingAction_Error_IncorrectPostponeTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Pause Step Emulation.
        /// </summary>
        public static string PostponeRuleProcessingAction_Title {
            get {
                return ResourceManager.GetString("PostponeRuleProcessingAction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Pause Step Emulation Delay.
        /// </summary>
        public static string PostponeRuleProcessingAction_TitleDelay {
            get {
                return ResourceManager.GetString("PostponeRuleProcessingAction_TitleDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is recovered only if recovered in current execution&quot;.
        /// </summary>
        public static string RecoveredCondition_CurrentExecutionOnly {
            get {
                return ResourceManager.GetString("RecoveredCondition_CurrentExecutionOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is recovered in last hours &quot;.
        /// </summary>
        public static string RecoveredCondition_LastXHours {
            get {
                return ResourceManager.GetString("RecoveredCondition_LastXHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Register payment with credit card.
        /// </summary>
        public static string RegisterCardPaymentAction_DisplayName {
            get {
                return ResourceManager.GetString("RegisterCardPaymentAction_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to do repeat with delay.
        /// </summary>
        public static string RepeatStep_RepeatDelay {
            get {
                return ResourceManager.GetString("RepeatStep_RepeatDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repeat Step.
        /// </summary>
        public static string RepeatStep_Title {
            get {
                return ResourceManager.GetString("RepeatStep_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repeat Step {0}.
        /// </summary>
        public static string RepeatStep_TitleWithParam {
            get {
                return ResourceManager.GetString("RepeatStep_TitleWithParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to with booking class&quot;.
        /// </summary>
        public static string ReservationClassCondition_ClassCodes {
            get {
                return ResourceManager.GetString("ReservationClassCondition_ClassCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloned from: {0}.
        /// </summary>
        public static string RuleProcessorClone_Note {
            get {
                return ResourceManager.GetString("RuleProcessorClone_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emulate WPA (alt+Z,  **** , DUMMYAIRPORT,   **** ,   *** A).
        /// </summary>
        public static string SabreSession_MethodName_WPA {
            get {
                return ResourceManager.GetString("SabreSession_MethodName_WPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel and Ignore changes  (WPNCB).
        /// </summary>
        public static string SabreSession_MethodName_WPNCB {
            get {
                return ResourceManager.GetString("SabreSession_MethodName_WPNCB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Period for business days &quot;.
        /// </summary>
        public static string SchedulerTypeEnum_BusinessDays {
            get {
                return ResourceManager.GetString("SchedulerTypeEnum_BusinessDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom period though  &quot;.
        /// </summary>
        public static string SchedulerTypeEnum_CustomPeriod {
            get {
                return ResourceManager.GetString("SchedulerTypeEnum_CustomPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Period for hollidays &quot;.
        /// </summary>
        public static string SchedulerTypeEnum_Holidays {
            get {
                return ResourceManager.GetString("SchedulerTypeEnum_Holidays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;by &quot;.
        /// </summary>
        public static string Scheme_CreatorUsername {
            get {
                return ResourceManager.GetString("Scheme_CreatorUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dry Run (no actions will be executed).
        /// </summary>
        public static string Scheme_DryRun {
            get {
                return ResourceManager.GetString("Scheme_DryRun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cloned from: {0}.
        /// </summary>
        public static string SchemeClone_Note {
            get {
                return ResourceManager.GetString("SchemeClone_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In addition of default start condition, check for the presense of the last processed (created or deleted) item in the premises&quot;.
        /// </summary>
        public static string SchemeType_CheckForLastProcessedItem {
            get {
                return ResourceManager.GetString("SchemeType_CheckForLastProcessedItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This kind of  exclusions from reports, how much time is the max Exec check (in days)&quot;.
        /// </summary>
        public static string SchemeType_ExcludeFromReports {
            get {
                return ResourceManager.GetString("SchemeType_ExcludeFromReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This kind of  exclusions from reports, how much time is the max Exec check (in hours)&quot;.
        /// </summary>
        public static string SchemeType_HoursForMaxExecCheck {
            get {
                return ResourceManager.GetString("SchemeType_HoursForMaxExecCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This kind of  exclusions from reports, max executes for period&quot;.
        /// </summary>
        public static string SchemeType_MaxExecutesForPeriod {
            get {
                return ResourceManager.GetString("SchemeType_MaxExecutesForPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare Booking Class.
        /// </summary>
        public static string SegmentSimilarFeatureEnum_BookingClass {
            get {
                return ResourceManager.GetString("SegmentSimilarFeatureEnum_BookingClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare Date.
        /// </summary>
        public static string SegmentSimilarFeatureEnum_Date {
            get {
                return ResourceManager.GetString("SegmentSimilarFeatureEnum_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare Destination (from code).
        /// </summary>
        public static string SegmentSimilarFeatureEnum_Destination {
            get {
                return ResourceManager.GetString("SegmentSimilarFeatureEnum_Destination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare Flight Number.
        /// </summary>
        public static string SegmentSimilarFeatureEnum_FlightNumber {
            get {
                return ResourceManager.GetString("SegmentSimilarFeatureEnum_FlightNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare Marketing Carrier.
        /// </summary>
        public static string SegmentSimilarFeatureEnum_MarketingCarrier {
            get {
                return ResourceManager.GetString("SegmentSimilarFeatureEnum_MarketingCarrier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare Origin (to code).
        /// </summary>
        public static string SegmentSimilarFeatureEnum_Origin {
            get {
                return ResourceManager.GetString("SegmentSimilarFeatureEnum_Origin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Compare Origin and Destination (to code).
        /// </summary>
        public static string SegmentSimilarFeatureEnum_OriginDestination {
            get {
                return ResourceManager.GetString("SegmentSimilarFeatureEnum_OriginDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare Status.
        /// </summary>
        public static string SegmentSimilarFeatureEnum_Status {
            get {
                return ResourceManager.GetString("SegmentSimilarFeatureEnum_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare Time.
        /// </summary>
        public static string SegmentSimilarFeatureEnum_Time {
            get {
                return ResourceManager.GetString("SegmentSimilarFeatureEnum_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Email.
        /// </summary>
        public static string SendEmailAction_DisplayName {
            get {
                return ResourceManager.GetString("SendEmailAction_DisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  Email Template: {0} .
        /// </summary>
        public static string SendEmailActionStep_EmailTemplate {
            get {
                return ResourceManager.GetString("SendEmailActionStep_EmailTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telvonia Responses Sleep Interval in minutes.
        /// </summary>
        public static string SettingNames_TelvoniaResponsesRepeatInterval {
            get {
                return ResourceManager.GetString("SettingNames_TelvoniaResponsesRepeatInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telvonia Responses Repeats.
        /// </summary>
        public static string SettingNames_TelvoniaResponsesRepeats {
            get {
                return ResourceManager.GetString("SettingNames_TelvoniaResponsesRepeats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telvonia Responses to complete stop .
        /// </summary>
        public static string SettingNames_TelvoniaResponsesToCompleteStop {
            get {
                return ResourceManager.GetString("SettingNames_TelvoniaResponsesToCompleteStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telvonia Responses to stop and repeat.
        /// </summary>
        public static string SettingNames_TelvoniaResponsesToStopAndRepeat {
            get {
                return ResourceManager.GetString("SettingNames_TelvoniaResponsesToStopAndRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telvonia System Responses When No Booking.
        /// </summary>
        public static string SettingNames_TelvoniaSystemResponsesNoBooking {
            get {
                return ResourceManager.GetString("SettingNames_TelvoniaSystemResponsesNoBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Admin Web site address.
        /// </summary>
        public static string SettingNames_AdminWebSiteAddress {
            get {
                return ResourceManager.GetString("SettingNames_AdminWebSiteAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fare taxes creatitng by carriers (list) to be always non-refundable&quot;.
        /// </summary>
        public static string SettingNames_AlwaysNonRefundableAsFareTaxCarrierList {
            get {
                return ResourceManager.GetString("SettingNames_AlwaysNonRefundableAsFareTaxCarrierList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always mark taxes from carriers (list) to be non refundable&quot;.
        /// </summary>
        public static string SettingNames_AlwaysNonRefundableTaxCarrierList {
            get {
                return ResourceManager.GetString("SettingNames_AlwaysNonRefundableTaxCarrierList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always mark taxes from carriers (list) to be refundable&quot;.
        /// </summary>
        public static string SettingNames_AlwaysRefundableTaxCarrierList {
            get {
                return ResourceManager.GetString("SettingNames_AlwaysRefundableTaxCarrierList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amadeus Carriers With PNR As Supplier Ref.
        /// </summary>
        public static string SettingNames_AmadeusCarriersWithPNRAsSupplierRef {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusCarriersWithPNRAsSupplierRef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amadeus Common Pool TTL, min.
        /// </summary>
        public static string SettingNames_AmadeusCommonPoolTTL {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusCommonPoolTTL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amadeus Consider TK Element.
        /// </summary>
        public static string SettingNames_AmadeusConsiderTKElement {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusConsiderTKElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amadeus Max Gds Session Count.
        /// </summary>
        public static string SettingNames_AmadeusMaxGdsSessionCount {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusMaxGdsSessionCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amadeus Max Gds Session In Common Pool Count.
        /// </summary>
        public static string SettingNames_AmadeusMaxGdsSessionInCommonPoolCount {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusMaxGdsSessionInCommonPoolCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amadeus Max Gds Session In Process Ppol Count.
        /// </summary>
        public static string SettingNames_AmadeusMaxGdsSessionInProcessPoolCount {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusMaxGdsSessionInProcessPoolCount", resourceCulture);
            }
        }
    }
}
