namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ET_FareInfoType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ET_FareInfoType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public partial class ET_FareInfoType11 {
        
        private ET_FareInfoTypeWaiver11[] waiverField;
        
        private ET_FareInfoTypeRuleInd11[] ruleIndField;
        
        private ET_FareInfoTypeDetail11 detailField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Waiver")]
        public ET_FareInfoTypeWaiver11[] Waiver {
            get {
                return this.waiverField;
            }
            set {
                this.waiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RuleInd")]
        public ET_FareInfoTypeRuleInd11[] RuleInd {
            get {
                return this.ruleIndField;
            }
            set {
                this.ruleIndField = value;
            }
        }
        
        public ET_FareInfoTypeDetail11 Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class ET_FareInfoTypeWaiver11 {
        
        private string codeField;
        
        private string typeField;
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class ET_FareInfoTypeRuleInd11 {
        
        private string ruleCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RuleCode {
            get {
                return this.ruleCodeField;
            }
            set {
                this.ruleCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class ET_FareInfoTypeDetail11 {
        
        private string netReportingCodeField;
        
        private string statisticalCodeField;
        
        private string tourCodeField;
        
        private CountryCode11 countryCodeField;
        
        private string pricingSystemCodeField;
        
        public string NetReportingCode {
            get {
                return this.netReportingCodeField;
            }
            set {
                this.netReportingCodeField = value;
            }
        }
        
        public string StatisticalCode {
            get {
                return this.statisticalCodeField;
            }
            set {
                this.statisticalCodeField = value;
            }
        }
        
        public string TourCode {
            get {
                return this.tourCodeField;
            }
            set {
                this.tourCodeField = value;
            }
        }
        
        public CountryCode11 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public string PricingSystemCode {
            get {
                return this.pricingSystemCodeField;
            }
            set {
                this.pricingSystemCodeField = value;
            }
        }
    }
}
