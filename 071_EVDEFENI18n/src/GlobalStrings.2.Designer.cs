namespace EVDEFEN.I18n {
    public partial class GlobalStrings {
        
        public static string ConditionDebug_IsRebookPossible_CurrentSegmentsHeader {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_CurrentSegmentsHeader", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_FoundBetter {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_FoundBetter", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_FoundImprovement {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_FoundImprovement", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_FoundSegmentClasses {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_FoundSegmentClasses", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_FoundValues {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_FoundValues", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_NoAnswerError {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_NoAnswerError", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_NoLowerBasefare {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_NoLowerBasefare", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_NoSegmentsToRebook {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_NoSegmentsToRebook", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_OK {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_OK", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_Parameters {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_Parameters", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_Purged {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_Purged", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_RebookError {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_RebookError", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_Rollback {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_Rollback", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_SegmentsToRebook {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_SegmentsToRebook", resourceCulture);
            }
        }
        
        public static string ConditionDebug_IsRebookPossible_WrongStatuses {
            get {
                return ResourceManager.GetString("ConditionDebug_IsRebookPossible_WrongStatuses", resourceCulture);
            }
        }
        
        public static string ConditionDebug_LastTotalIncreaseCheck_Result {
            get {
                return ResourceManager.GetString("ConditionDebug_LastTotalIncreaseCheck_Result", resourceCulture);
            }
        }
        
        public static string ConditionError_BeforeDepartureInterval_NotSpecifiedCompareValue {
            get {
                return ResourceManager.GetString("ConditionError_BeforeDepartureInterval_NotSpecifiedCompareValue", resourceCulture);
            }
        }
        
        public static string ConditionError_BookingAge_NotSpecifiedCompareOp {
            get {
                return ResourceManager.GetString("ConditionError_BookingAge_NotSpecifiedCompareOp", resourceCulture);
            }
        }
        
        public static string ConditionError_BookingAge_NotSpecifiedCompareValue {
            get {
                return ResourceManager.GetString("ConditionError_BookingAge_NotSpecifiedCompareValue", resourceCulture);
            }
        }
        
        public static string ConditionError_BookingPlace_NotSpecifiedPlaceCode {
            get {
                return ResourceManager.GetString("ConditionError_BookingPlace_NotSpecifiedPlaceCode", resourceCulture);
            }
        }
        
        public static string ConditionError_BookingTTL_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_BookingTTL_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_CarrierCode_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_CarrierCode_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_Flight_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_Flight_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_Flight_SyntaxError {
            get {
                return ResourceManager.GetString("ConditionError_Flight_SyntaxError", resourceCulture);
            }
        }
        
        public static string ConditionError_GdsLowestPrice_NotSpecifiedCompareValue {
            get {
                return ResourceManager.GetString("ConditionError_GdsLowestPrice_NotSpecifiedCompareValue", resourceCulture);
            }
        }
        
        public static string ConditionError_HasFarebasis_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_HasFarebasis_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_HasZENBEVIA_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_HasZENBEVIA_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_HasRemark_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_HasRemark_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_HasSSR_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_HasSSR_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_HasTicketingRemark_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_HasTicketingRemark_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_IsInGdsQueue_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_IsInGdsQueue_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_IsInGdsQueue_OfficeIdNotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_IsInGdsQueue_OfficeIdNotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_IsRebookPossible_ActionError {
            get {
                return ResourceManager.GetString("ConditionError_IsRebookPossible_ActionError", resourceCulture);
            }
        }
        
        public static string ConditionError_IsRebookPossible_NotSpecifiedCompareValue {
            get {
                return ResourceManager.GetString("ConditionError_IsRebookPossible_NotSpecifiedCompareValue", resourceCulture);
            }
        }
        
        public static string ConditionError_LastTotalIncreaseCheck_WrongThreshold {
            get {
                return ResourceManager.GetString("ConditionError_LastTotalIncreaseCheck_WrongThreshold", resourceCulture);
            }
        }
        
        public static string ConditionError_Now_WrongFromInterval {
            get {
                return ResourceManager.GetString("ConditionError_Now_WrongFromInterval", resourceCulture);
            }
        }
        
        public static string ConditionError_Now_WrongToInterval {
            get {
                return ResourceManager.GetString("ConditionError_Now_WrongToInterval", resourceCulture);
            }
        }
        
        public static string ConditionError_ProductInBooking_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_ProductInBooking_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_ProductInBooking_SyntaxError {
            get {
                return ResourceManager.GetString("ConditionError_ProductInBooking_SyntaxError", resourceCulture);
            }
        }
        
        public static string ConditionError_ReservationClass_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_ReservationClass_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_Segment_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_Segment_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionError_Segment_SyntaxError {
            get {
                return ResourceManager.GetString("ConditionError_Segment_SyntaxError", resourceCulture);
            }
        }
        
        public static string ConditionError_SfAndApisCheck_NotSpecified {
            get {
                return ResourceManager.GetString("ConditionError_SfAndApisCheck_NotSpecified", resourceCulture);
            }
        }
        
        public static string ConditionName_BookingTTLExists {
            get {
                return ResourceManager.GetString("ConditionName_BookingTTLExists", resourceCulture);
            }
        }
        
        public static string ConditionName_NoBrokenConnections {
            get {
                return ResourceManager.GetString("ConditionName_NoBrokenConnections", resourceCulture);
            }
        }
        
        public static string ConditionName_NoItinerary {
            get {
                return ResourceManager.GetString("ConditionName_NoItinerary", resourceCulture);
            }
        }
        
        public static string Conditions_GroupTitle_Empty {
            get {
                return ResourceManager.GetString("Conditions_GroupTitle_Empty", resourceCulture);
            }
        }
        
        public static string Conditions_GroupTitle_Errors {
            get {
                return ResourceManager.GetString("Conditions_GroupTitle_Errors", resourceCulture);
            }
        }
        
        public static string Conditions_GroupTitle_Fare {
            get {
                return ResourceManager.GetString("Conditions_GroupTitle_Fare", resourceCulture);
            }
        }
        
        public static string Conditions_GroupTitle_Itinerary {
            get {
                return ResourceManager.GetString("Conditions_GroupTitle_Itinerary", resourceCulture);
            }
        }
        
        public static string Conditions_GroupTitle_MidOffice {
            get {
                return ResourceManager.GetString("Conditions_GroupTitle_MidOffice", resourceCulture);
            }
        }
        
        public static string Conditions_GroupTitle_PnrElements {
            get {
                return ResourceManager.GetString("Conditions_GroupTitle_PnrElements", resourceCulture);
            }
        }
        
        public static string Conditions_GroupTitle_PnrProperties {
            get {
                return ResourceManager.GetString("Conditions_GroupTitle_PnrProperties", resourceCulture);
            }
        }
        
        public static string Conditions_GroupTitle_Security {
            get {
                return ResourceManager.GetString("Conditions_GroupTitle_Security", resourceCulture);
            }
        }
        
        public static string Conditions_GroupTitle_Ticket {
            get {
                return ResourceManager.GetString("Conditions_GroupTitle_Ticket", resourceCulture);
            }
        }
        
        public static string Conditions_GroupTitle_Time {
            get {
                return ResourceManager.GetString("Conditions_GroupTitle_Time", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BaggageAllowed {
            get {
                return ResourceManager.GetString("ConditionTitle_BaggageAllowed", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BeforeDepartureInterval_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_BeforeDepartureInterval_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BeforeDepartureInterval_Earlier {
            get {
                return ResourceManager.GetString("ConditionTitle_BeforeDepartureInterval_Earlier", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BeforeDepartureInterval_Later {
            get {
                return ResourceManager.GetString("ConditionTitle_BeforeDepartureInterval_Later", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingAge_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingAge_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingAge_Earlier {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingAge_Earlier", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingAge_Later {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingAge_Later", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingAge_Today {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingAge_Today", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingContainsProduct_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingContainsProduct_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingContainsProduct_Base_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingContainsProduct_Base_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingContainsProduct_Base_One {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingContainsProduct_Base_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingIsPaid_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingIsPaid_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_Arrival {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_Arrival", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_DepArr {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_DepArr", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_DepArr_Exclude_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_DepArr_Exclude_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_DepArr_Exclude_One {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_DepArr_Exclude_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_DepArr_Include_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_DepArr_Include_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_DepArr_Include_One {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_DepArr_Include_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_Departure {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_Departure", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_Destination {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_Destination", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_Destination_Exclude_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_Destination_Exclude_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_Destination_Exclude_One {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_Destination_Exclude_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_Destination_Include_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_Destination_Include_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_Destination_Include_One {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_Destination_Include_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_PlaceAny {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_PlaceAny", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_PlaceAny_Exclude_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_PlaceAny_Exclude_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_PlaceAny_Exclude_One {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_PlaceAny_Exclude_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_PlaceAny_Include_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_PlaceAny_Include_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingPlace_PlaceAny_Include_One {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingPlace_PlaceAny_Include_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingTTL_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingTTL_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingTTL_Earlier {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingTTL_Earlier", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingTTL_Exists {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingTTL_Exists", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingTTL_Expired {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingTTL_Expired", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingTTL_Later {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingTTL_Later", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BookingTTL_Today {
            get {
                return ResourceManager.GetString("ConditionTitle_BookingTTL_Today", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BrokenConnections {
            get {
                return ResourceManager.GetString("ConditionTitle_BrokenConnections", resourceCulture);
            }
        }
        
        public static string ConditionTitle_BusinessDay_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_BusinessDay_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CarrierCode_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_CarrierCode_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CarrierCode_HasOperatedBy {
            get {
                return ResourceManager.GetString("ConditionTitle_CarrierCode_HasOperatedBy", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CarrierCode_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_CarrierCode_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CarrierCode_One {
            get {
                return ResourceManager.GetString("ConditionTitle_CarrierCode_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CheckTicketingError_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_CheckTicketingError_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CheckTicketingError_InsufficientFundsOnCard {
            get {
                return ResourceManager.GetString("ConditionTitle_CheckTicketingError_InsufficientFundsOnCard", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CheckTicketingError_OtherIssuingCarrierRequired {
            get {
                return ResourceManager.GetString("ConditionTitle_CheckTicketingError_OtherIssuingCarrierRequired", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CheckTicketingError_SecureFlightInfoRequired {
            get {
                return ResourceManager.GetString("ConditionTitle_CheckTicketingError_SecureFlightInfoRequired", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CheckTicketingError_ThresholdExceeded {
            get {
                return ResourceManager.GetString("ConditionTitle_CheckTicketingError_ThresholdExceeded", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CheckTicketingError_WrongFOP {
            get {
                return ResourceManager.GetString("ConditionTitle_CheckTicketingError_WrongFOP", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CurrentTime_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_CurrentTime_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CurrentTime_DaytimeBetween {
            get {
                return ResourceManager.GetString("ConditionTitle_CurrentTime_DaytimeBetween", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CurrentTime_DaytimeFrom {
            get {
                return ResourceManager.GetString("ConditionTitle_CurrentTime_DaytimeFrom", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CurrentTime_DaytimeTo {
            get {
                return ResourceManager.GetString("ConditionTitle_CurrentTime_DaytimeTo", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CurrentTime_EndDate {
            get {
                return ResourceManager.GetString("ConditionTitle_CurrentTime_EndDate", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CurrentTime_Prefix {
            get {
                return ResourceManager.GetString("ConditionTitle_CurrentTime_Prefix", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CurrentTime_PrefixNoTime {
            get {
                return ResourceManager.GetString("ConditionTitle_CurrentTime_PrefixNoTime", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CurrentTime_PrefixTimeOnly {
            get {
                return ResourceManager.GetString("ConditionTitle_CurrentTime_PrefixTimeOnly", resourceCulture);
            }
        }
        
        public static string ConditionTitle_CurrentTime_StartDate {
            get {
                return ResourceManager.GetString("ConditionTitle_CurrentTime_StartDate", resourceCulture);
            }
        }
        
        public static string ConditionTitle_EventTime_Prefix {
            get {
                return ResourceManager.GetString("ConditionTitle_EventTime_Prefix", resourceCulture);
            }
        }
        
        public static string ConditionTitle_EventTime_PrefixNoTime {
            get {
                return ResourceManager.GetString("ConditionTitle_EventTime_PrefixNoTime", resourceCulture);
            }
        }
        
        public static string ConditionTitle_EventTime_PrefixTimeOnly {
            get {
                return ResourceManager.GetString("ConditionTitle_EventTime_PrefixTimeOnly", resourceCulture);
            }
        }
        
        public static string ConditionTitle_Flight_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_Flight_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_Flight_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_Flight_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_Flight_One {
            get {
                return ResourceManager.GetString("ConditionTitle_Flight_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_GdsConditionsStep_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_GdsConditionsStep_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_GdsConditionsStep_SeveralConditions {
            get {
                return ResourceManager.GetString("ConditionTitle_GdsConditionsStep_SeveralConditions", resourceCulture);
            }
        }
        
        public static string ConditionTitle_GdsLowestPrice_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_GdsLowestPrice_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_GdsLowestPrice_Less {
            get {
                return ResourceManager.GetString("ConditionTitle_GdsLowestPrice_Less", resourceCulture);
            }
        }
        
        public static string ConditionTitle_GdsLowestPrice_LessThreshold {
            get {
                return ResourceManager.GetString("ConditionTitle_GdsLowestPrice_LessThreshold", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasFarebasis_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_HasFarebasis_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasFarebasis_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_HasFarebasis_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasFarebasis_One {
            get {
                return ResourceManager.GetString("ConditionTitle_HasFarebasis_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasItinerary {
            get {
                return ResourceManager.GetString("ConditionTitle_HasItinerary", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasRemark_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_HasRemark_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasRemark_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_HasRemark_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasRemark_One {
            get {
                return ResourceManager.GetString("ConditionTitle_HasRemark_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasSSR_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_HasSSR_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasSSR_Format {
            get {
                return ResourceManager.GetString("ConditionTitle_HasSSR_Format", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasSSR_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_HasSSR_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasSSR_One {
            get {
                return ResourceManager.GetString("ConditionTitle_HasSSR_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasSSR_SSRType {
            get {
                return ResourceManager.GetString("ConditionTitle_HasSSR_SSRType", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasTicket_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_HasTicket_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasTicket_Earlier {
            get {
                return ResourceManager.GetString("ConditionTitle_HasTicket_Earlier", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasTicket_Later {
            get {
                return ResourceManager.GetString("ConditionTitle_HasTicket_Later", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasTicket_Today {
            get {
                return ResourceManager.GetString("ConditionTitle_HasTicket_Today", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasTicketingRemark_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_HasTicketingRemark_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasTicketingRemark_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_HasTicketingRemark_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasTicketingRemark_One {
            get {
                return ResourceManager.GetString("ConditionTitle_HasTicketingRemark_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_HasTicketingRequest {
            get {
                return ResourceManager.GetString("ConditionTitle_HasTicketingRequest", resourceCulture);
            }
        }
        
        public static string ConditionTitle_Holidays_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_Holidays_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsInAgentGdsQueue_Current {
            get {
                return ResourceManager.GetString("ConditionTitle_IsInAgentGdsQueue_Current", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsInAgentGdsQueueWithPlacementCheck_Current {
            get {
                return ResourceManager.GetString("ConditionTitle_IsInAgentGdsQueueWithPlacementCheck_Current", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsInGdsQueue_And {
            get {
                return ResourceManager.GetString("ConditionTitle_IsInGdsQueue_And", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsInGdsQueue_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_IsInGdsQueue_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsInGdsQueue_Current {
            get {
                return ResourceManager.GetString("ConditionTitle_IsInGdsQueue_Current", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsInGdsQueue_Earlier {
            get {
                return ResourceManager.GetString("ConditionTitle_IsInGdsQueue_Earlier", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsInGdsQueue_Future {
            get {
                return ResourceManager.GetString("ConditionTitle_IsInGdsQueue_Future", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsInGdsQueue_Later {
            get {
                return ResourceManager.GetString("ConditionTitle_IsInGdsQueue_Later", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsInGdsQueue_WithCategory {
            get {
                return ResourceManager.GetString("ConditionTitle_IsInGdsQueue_WithCategory", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsRebookPossible_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_IsRebookPossible_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsRebookPossible_Less {
            get {
                return ResourceManager.GetString("ConditionTitle_IsRebookPossible_Less", resourceCulture);
            }
        }
        
        public static string ConditionTitle_IsRebookPossible_LessThreshold {
            get {
                return ResourceManager.GetString("ConditionTitle_IsRebookPossible_LessThreshold", resourceCulture);
            }
        }
        
        public static string ConditionTitle_LastTotalIncreaseCheck_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_LastTotalIncreaseCheck_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_LastTotalIncreaseCheck_Lower {
            get {
                return ResourceManager.GetString("ConditionTitle_LastTotalIncreaseCheck_Lower", resourceCulture);
            }
        }
        
        public static string ConditionTitle_LastTotalIncreaseCheck_Threshold {
            get {
                return ResourceManager.GetString("ConditionTitle_LastTotalIncreaseCheck_Threshold", resourceCulture);
            }
        }
        
        public static string ConditionTitle_RecoveredCondition {
            get {
                return ResourceManager.GetString("ConditionTitle_RecoveredCondition", resourceCulture);
            }
        }
        
        public static string ConditionTitle_ReservationClass_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_ReservationClass_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_ReservationClass_Many {
            get {
                return ResourceManager.GetString("ConditionTitle_ReservationClass_Many", resourceCulture);
            }
        }
        
        public static string ConditionTitle_ReservationClass_One {
            get {
                return ResourceManager.GetString("ConditionTitle_ReservationClass_One", resourceCulture);
            }
        }
        
        public static string ConditionTitle_SameSegments_Base {
            get {
                return ResourceManager.GetString("ConditionTitle_SameSegments_Base", resourceCulture);
            }
        }
        
        public static string ConditionTitle_SameSegments_Format {
            get {
                return ResourceManager.GetString("ConditionTitle_SameSegments_Format", resourceCulture);
            }
        }
        
        public static string ConditionTitle_SegmentStatus_Any {
            get {
                return ResourceManager.GetString("ConditionTitle_SegmentStatus_Any", resourceCulture);
            }
        }
    }
}
