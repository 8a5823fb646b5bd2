namespace webservices.amadeus {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public partial class PNR_ReplyDataElementsMasterDataElementsIndiv1 {
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivElementManagementData elementManagementData;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivPnrSecurity pnrSecurity;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivAccounting accounting;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivMiscellaneousRemarks miscellaneousRemarks;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivServiceRequest serviceRequest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("seatPaxInfo")]
        public PNR_ReplyDataElementsMasterDataElementsIndivSeatPaxInfo1[] seatPaxInfo;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivRailSeatPreferences railSeatPreferences;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivCityPair1 cityPair;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("railSeatDetails")]
        public PNR_ReplyDataElementsMasterDataElementsIndivRailSeatDetails1[] railSeatDetails;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivDateAndTimeInformation dateAndTimeInformation;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivFrequentFlyerInformationGroup frequentFlyerInformationGroup;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivTicketElement ticketElement;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivReferencedRecord1 referencedRecord;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivOptionElement optionElement;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherDataFreetext")]
        public PNR_ReplyDataElementsMasterDataElementsIndivOtherDataFreetext[] otherDataFreetext;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredAddress structuredAddress;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("monetaryInformation")]
        public PNR_ReplyDataElementsMasterDataElementsIndivMonetaryInformation[] monetaryInformation;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivElementErrorInformation elementErrorInformation;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivMcoRecord1 mcoRecord;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("newFop")]
        public PNR_ReplyDataElementsMasterDataElementsIndivNewFop[] newFop;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPrice totalPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("elementsIndicators")]
        public PNR_ReplyDataElementsMasterDataElementsIndivElementsIndicators[] elementsIndicators;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable=false)]
        public PNR_ReplyDataElementsMasterDataElementsIndivReference[] referenceForDataElement;
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public partial class PNR_ReplyDataElementsMasterDataElementsIndivServiceRequestSsr {
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public string status;
        
        /// <remarks/>
        public decimal quantity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;
        
        /// <remarks/>
        public string companyId;
        
        /// <remarks/>
        public string indicator;
        
        /// <remarks/>
        public string processingIndicator;
        
        /// <remarks/>
        public string boardpoint;
        
        /// <remarks/>
        public string offpoint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("freeText")]
        public string[] freeText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public partial class PNR_ReplyDataElementsMasterDataElementsIndivRailSeatPreferencesSeatConfiguration {
        
        /// <remarks/>
        public string seatSpace;
        
        /// <remarks/>
        public string coachType;
        
        /// <remarks/>
        public string seatEquipment;
        
        /// <remarks/>
        public string seatPosition;
        
        /// <remarks/>
        public string seatDirection;
        
        /// <remarks/>
        public string seatDeck;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specialPassengerType")]
        public string[] specialPassengerType;
    }
}
