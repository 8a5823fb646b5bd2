namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfo1
    {
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoElementManagementItinerary elementManagementItinerary;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoIxteLixoduct ixteLixoduct;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoItineraryMessageAction itineraryMessageAction;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoItineraryReservationInfo itineraryReservationInfo;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoRelatedProduct relatedProduct;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFlightDetail flightDetail;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("selection", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoSelection[] selectionDetails;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoItineraryfreeFormText itineraryfreeFormText;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoItineraryFreetext itineraryFreetext;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelProduct hotelProduct;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoRateInformations rateInformations;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("generalOption")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoGeneralOption[] generalOption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("destinationCountryCode", IsNullable=false)]
        public string[] country;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("itineraryMonetaryInformations")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoItineraryMonetaryInformations[] itineraryMonetaryInformations;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTaxInformation[] taxInformation;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoCustomerTransactionData customerTransactionData;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoYieldGroup1 yieldGroup;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoDateTimeDetails dateTimeDetails;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoLccTypicalData1 lccTypicalData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("insuranceInformation")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceInformation1[] insuranceInformation;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetails insuranceDetails;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfo1 hotelReservationInfo;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarData1 typicalCarData;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCruiseData typicalCruiseData;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoRailInfo railInfo;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoMarkerRailTour markerRailTour;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfo tourInfo;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformation ferryLegInformation;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoErrorInfo errorInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoReference[] referenceForSegment;
    }
}
