namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRADD_17_1_1A")]
    public class PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItinerary4 {
        
        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItineraryIxteLixoduct1 ixteLixoduct;

        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItineraryMessageAction1 messageAction;

        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItineraryRelatedProduct1 relatedProduct;

        [System.Xml.Serialization.XmlArrayItemAttribute("selection", IsNullable=false)]
        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItinerarySelection1[] selectionDetailsAir;

        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItineraryReservationInfoSell1 reservationInfoSell;

        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItineraryFreetextItinerary1 freetextItinerary;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRADD_17_1_1A")]
    public class PNR_AddMultiElementsDataElementsMasterDataElementsIndiv6 {
        
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivElementManagementData1 elementManagementData;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivPnrSecurity1 pnrSecurity;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivAccounting1 accounting;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivMiscellaneousRemark1 miscellaneousRemark;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivExtendedRemark extendedRemark;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivServiceRequest1 serviceRequest;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivDateAndTimeInformation1 dateAndTimeInformation;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivTourCode1 tourCode;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivTicketElement1 ticketElement;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFreetextData1 freetextData;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivStructuredAddress1 structuredAddress;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivOptionElement1 optionElement;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivPrinter1 printer;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivSeatGroup1 seatGroup;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFareElement1 fareElement;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFareDiscount1 fareDiscount;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivManualFareDocument1 manualFareDocument;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivCommission1 commission;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivOriginalIssue1 originalIssue;

        [System.Xml.Serialization.XmlArrayItemAttribute("fop", IsNullable=false)]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFop1[] formOfPayment;

        [System.Xml.Serialization.XmlElementAttribute("fopExtension")]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFopExtension1[] fopExtension;

        [System.Xml.Serialization.XmlElementAttribute("serviceDetails")]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivServiceDetails1[] serviceDetails;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFrequentTravellerVerification1 frequentTravellerVerification;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivTicketingCarrier1 ticketingCarrier;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFarePrintOverride1 farePrintOverride;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFrequentTravellerData1 frequentTravellerData;

        [System.Xml.Serialization.XmlArrayItemAttribute("securityDetails", IsNullable=false)]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivSecurityDetails1[] accessLevel;

        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable=false)]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivReference1[] referenceForDataElement;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRADD_17_1_1A")]
    public class PNR_AddMultiElementsDataElementsMasterDataElementsIndivMiscellaneousRemarkRemarks1 {
        
        public string type;
        
        public string category;
        
        public string freetext;
        
        public string providerType;
        
        public string currency;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("officeId")]
        public string[] officeId;
    }
}
