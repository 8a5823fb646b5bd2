namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
    public partial class PNR_ReplyDataElementsMasterDataElementsIndiv3 {
        
        public PNR_ReplyDataElementsMasterDataElementsIndivElementManagementData1 elementManagementData;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivPnrSecurity1 pnrSecurity;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivAccounting1 accounting;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivMiscellaneousRemarks1 miscellaneousRemarks;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivServiceRequest1 serviceRequest;
        
        [System.Xml.Serialization.XmlElementAttribute("seatPaxInfo")]
        public PNR_ReplyDataElementsMasterDataElementsIndivSeatPaxInfo3[] seatPaxInfo;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivReasonForIssuanceCode reasonForIssuanceCode;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivRailSeatPreferences1 railSeatPreferences;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivCityPair2 cityPair;
        
        [System.Xml.Serialization.XmlElementAttribute("railSeatDetails")]
        public PNR_ReplyDataElementsMasterDataElementsIndivRailSeatDetails2[] railSeatDetails;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivDateAndTimeInformation1 dateAndTimeInformation;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivFrequentFlyerInformationGroup1 frequentFlyerInformationGroup;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivTicketElement1 ticketElement;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivReferencedRecord2 referencedRecord;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivOptionElement1 optionElement;
        
        [System.Xml.Serialization.XmlElementAttribute("otherDataFreetext")]
        public PNR_ReplyDataElementsMasterDataElementsIndivOtherDataFreetext1[] otherDataFreetext;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredAddress1 structuredAddress;
        
        [System.Xml.Serialization.XmlElementAttribute("monetaryInformation")]
        public PNR_ReplyDataElementsMasterDataElementsIndivMonetaryInformation1[] monetaryInformation;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivElementErrorInformation1 elementErrorInformation;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivMcoRecord2 mcoRecord;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPrice1 totalPrice;
        
        [System.Xml.Serialization.XmlElementAttribute("elementsIndicators")]
        public PNR_ReplyDataElementsMasterDataElementsIndivElementsIndicators1[] elementsIndicators;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable=false)]
        public PNR_ReplyDataElementsMasterDataElementsIndivReference1[] referenceForDataElement;
        
        [System.Xml.Serialization.XmlElementAttribute("structuredFop")]
        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFop[] structuredFop;
    }
}
