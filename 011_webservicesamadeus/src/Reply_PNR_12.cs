namespace webservices.amadeus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRADD_10_1_1A")]
    public partial class PNR_AddMultiElementsDataElementsMasterDataElementsIndivFopExtensionNewFopsDetails {
        
        /// <remarks/>
        public string cvData;
        
        /// <remarks/>
        public string printedFreeflow;
        
        /// <remarks/>
        public string reportedFreeflow;
        
        /// <remarks/>
        public string onoData;
        
        /// <remarks/>
        public string gwtData;
        
        /// <remarks/>
        public string chdData;
        
        /// <remarks/>
        public string delegationCode;
        
        /// <remarks/>
        public string mcoDocNumber;
        
        /// <remarks/>
        public string mcoCouponNumber;
        
        /// <remarks/>
        public decimal mcoIataNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mcoIataNumberSpecified;
        
        /// <remarks/>
        public string mcoPlaceOfIssue;
        
        /// <remarks/>
        public string mcoDateOfIssue;
        
        /// <remarks/>
        public decimal iataNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iataNumberSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PNR_Reply", Namespace="http://xml.amadeus.com/PNRACC_10_1_1A", IsNullable=false)]
    public partial class PNR_Reply1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pnrHeader")]
        public PNR_ReplyPnrHeader1[] pnrHeader;
        
        /// <remarks/>
        public PNR_ReplySecurityInformation securityInformation;
        
        /// <remarks/>
        public PNR_ReplyQueueInformations queueInformations;
        
        /// <remarks/>
        public PNR_ReplyNumberOfUnits numberOfUnits;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("generalErrorInfo")]
        public PNR_ReplyGeneralErrorInfo[] generalErrorInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("freetextData")]
        public PNR_ReplyFreetextData[] freetextData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("freeFormText")]
        public PNR_ReplyFreeFormText[] freeFormText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("historyData")]
        public PNR_ReplyHistoryData[] historyData;

        /// <remarks/>
        public PNR_ReplySbrPOSDetails sbrPOSDetails;

        /// <remarks/>
        public PNR_ReplySbrCreationPosDetails sbrCreationPosDetails;

        /// <remarks/>
        public PNR_ReplySbrUpdatorPosDetails sbrUpdatorPosDetails;
        
        /// <remarks/>
        public PNR_ReplyTechnicalData1 technicalData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("travellerInfo")]
        public PNR_ReplyTravellerInfo1[] travellerInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("originDestinationDetails")]
        public PNR_ReplyOriginDestinationDetails1[] originDestinationDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("segmentGroupingInfo")]
        public PNR_ReplySegmentGroupingInfo[] segmentGroupingInfo;
        
        /// <remarks/>
        public PNR_ReplyDataElementsMaster1 dataElementsMaster;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tstData")]
        public PNR_ReplyTstData1[] tstData;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public partial class PNR_ReplyHistoryData {
        
        /// <remarks/>
        public decimal previousRecord;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool previousRecordSpecified;
        
        /// <remarks/>
        public decimal currentRecord;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentRecordSpecified;
        
        /// <remarks/>
        public string elementType;
        
        /// <remarks/>
        public string elementData;
    }
}
