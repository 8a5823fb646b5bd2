namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType69))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SurchargeTypeBasic69 {
        
        public string Designator;
        
        public string Description;
        
        public FiledCurrencyCode69 FiledCurrencyCode;
        
        public FiledAmount69 FiledAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FiledCurrencyCode69 : CurrencyCodeType69 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CurrencyCodeType69 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FiledAmount", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FiledAmount69 {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SurchargeType69 : SurchargeTypeBasic69 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Segment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
    }
}
