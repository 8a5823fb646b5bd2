namespace webservices.travelport {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOCreateReq", Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public partial class MCOCreateReq : BaseReq1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public SegmentNumber[] SegmentNumber;
        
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
        [System.Xml.Serialization.XmlElementAttribute("MCOMainTax")]
        public typeTaxInfo1[] MCOMainTax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PsgrFacilityCharge")]
        public typeTaxInfo1[] PsgrFacilityCharge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZPTax")]
        public typeTaxInfo1[] ZPTax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MCOExchangeData", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public MCOExchangeData[] MCOExchangeData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PTATODFee", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public PTATODFee[] PTATODFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Psgr", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Psgr[] Psgr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCONumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TktIssueInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssocNum;
        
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
        public string EndorsementData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TourCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentNumber", Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public partial class SegmentNumber {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOMainData", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class MCOMainData {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerInfo")]
        public PassengerInfo1[] PassengerInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
        public typeTaxInfo1[] TaxInfo;
        
        /// <remarks/>
        public MCOMainDataCommission Commission;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCOAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCOCurrency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCOEquivFarePaid;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCOEquivCurrency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BankSellRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PlatingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RelatedTktNum;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidFor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TourOperator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCOTax;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    public partial class MCOMainDataCommission {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percentage;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class MCOExchangeData {
        
        /// <remarks/>
        public string TktNum;
        
        /// <remarks/>
        public string ThruTktInd;
        
        /// <remarks/>
        public string EndExchangeTktNum;
        
        /// <remarks/>
        public string NumCoupons;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TktOne")]
        public string TktOne;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TktTwo")]
        public string TktTwo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TktThree")]
        public string TktThree;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TktFour")]
        public string TktFour;
        
        /// <remarks/>
        public string FOP;
        
        /// <remarks/>
        public string OrigTktNum;
        
        /// <remarks/>
        public string OrigCity;
        
        /// <remarks/>
        public string OrigTktDt;
        
        /// <remarks/>
        public string IATACode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class PTATODFee {
        
        /// <remarks/>
        public string FeeAppliesToInd;
        
        /// <remarks/>
        public string FeeTypeInd;
        
        /// <remarks/>
        public string FeeValue;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class Psgr {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LNameNum")]
        public string[] LNameNum;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PsgrNum")]
        public string[] PsgrNum;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AbsNameNum")]
        public string[] AbsNameNum;
    }
}
