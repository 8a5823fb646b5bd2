namespace webservices.amadeus;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfo5 {
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoElementManagementItinerary1 elementManagementItinerary;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoIxteLixoduct1 ixteLixoduct;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoItineraryMessageAction1 itineraryMessageAction;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoItineraryReservationInfo1 itineraryReservationInfo;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoRelatedProduct1 relatedProduct;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoElementsIndicators elementsIndicators;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoReasonForIssuanceCode reasonForIssuanceCode;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoFlightDetail1 flightDetail;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoCabinDetails cabinDetails;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("selection", IsNullable=false)]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoSelection1[] selectionDetails;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("itineraryfreeFormText")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoItineraryfreeFormText1[] itineraryfreeFormText;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoItineraryFreetext1 itineraryFreetext;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelProduct1 hotelProduct;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoRateInformations1 rateInformations;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("generalOption")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoGeneralOption1[] generalOption;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("destinationCountryCode", IsNullable=false)]
    public string[] country;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTaxInformation1[] taxInformation;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoCustomerTransactionData1 customerTransactionData;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoYieldGroup2 yieldGroup;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("legInfo")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoLegInfo1[] legInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("flixInfo")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoFlixInfo[] flixInfo;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoDateTimeDetails1 dateTimeDetails;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoLccTypicalData2 lccTypicalData;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("insuranceInformation")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceInformation2[] insuranceInformation;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetails1 insuranceDetails;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfo5 hotelReservationInfo;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarData5 typicalCarData;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCruiseData1 typicalCruiseData;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoRailInfo1 railInfo;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoMarkerRailTour1 markerRailTour;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfo2 tourInfo;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformation1 ferryLegInformation;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoErrorInfo1 errorInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable=false)]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoReference1[] referenceForSegment;
}
