using System.Xml.Serialization;

namespace webservices.amadeus {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfo2 {
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoBookingSummaryInfo1 bookingSummaryInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoBookingDurationInfo1 bookingDurationInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoStayingInfo1 stayingInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourDescriptionInfo1 tourDescriptionInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("bookingReferenceInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoBookingReferenceInfo1[] bookingReferenceInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("quantityActionDetails", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoQuantityActionDetails1[] statusInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoInsuranceIndication1 insuranceIndication;
        
        [System.Xml.Serialization.XmlElementAttribute("passengerInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoPassengerInfo1[] passengerInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoExpireInfo1 expireInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("bookingDescriptionInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoBookingDescriptionInfo1[] bookingDescriptionInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoSystemProviderInfo1 systemProviderInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("tourOperatorInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourOperatorInfo1[] tourOperatorInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoBookingSource1 bookingSource;
        
        [System.Xml.Serialization.XmlElementAttribute("passengerAssocation")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoPassengerAssocation1[] passengerAssocation;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourAccountDetails1 tourAccountDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("tourProductDetails")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourProductDetails2[] tourProductDetails;
    }
}
