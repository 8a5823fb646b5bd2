namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfo {
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoBookingSummaryInfo bookingSummaryInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoBookingDurationInfo bookingDurationInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoStayingInfo stayingInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourDescriptionInfo tourDescriptionInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("bookingReferenceInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoBookingReferenceInfo[] bookingReferenceInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("quantityActionDetails", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoQuantityActionDetails[] statusInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoInsuranceIndication insuranceIndication;
        
        [System.Xml.Serialization.XmlElementAttribute("passengerInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoPassengerInfo[] passengerInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoExpireInfo expireInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("bookingDescriptionInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoBookingDescriptionInfo[] bookingDescriptionInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoSystemProviderInfo systemProviderInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("tourOperatorInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourOperatorInfo[] tourOperatorInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoBookingSource bookingSource;
        
        [System.Xml.Serialization.XmlElementAttribute("passengerAssocation")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoPassengerAssocation[] passengerAssocation;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourAccountDetails tourAccountDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("tourProductDetails")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourProductDetails[] tourProductDetails;
    }
}
