namespace webservices.travelport {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOCreateRsp", Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public partial class MCOCreateRsp : BaseRsp1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareNum")]
        public string[] FareNum;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MCO")]
        public MCO2[] MCO;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCO", Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public partial class MCO2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public FormOfPayment1[] FormOfPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MCOMainData", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public MCOMainData[] MCOMainData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MCORemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public MCORemark1[] MCORemark;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Endorsement", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Endorsement1[] Endorsement;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MCOMainTax")]
        public typeTaxInfo1[] MCOMainTax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PsgrFacilityCharge")]
        public typeTaxInfo1[] PsgrFacilityCharge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZPTax")]
        public typeTaxInfo1[] ZPTax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Txt")]
        public string[] Txt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MCOExchangeData", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public MCOExchangeData[] MCOExchangeData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PTATODFee", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public PTATODFee[] PTATODFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCONumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TktIssueInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IssueInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TourCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime MCOIssueDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MCOIssueDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocNum;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ModifierData;
    }
}
