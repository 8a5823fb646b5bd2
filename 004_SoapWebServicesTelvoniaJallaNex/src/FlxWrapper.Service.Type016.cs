namespace SoapWebServices.Telvonia.JallaNex {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeTypeBasic", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType104))]
    public class SurchargeTypeBasic102 {
        
        /// <remarks/>
        public string Designator;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public FiledCurrencyCode102 FiledCurrencyCode;
        
        /// <remarks/>
        public FiledAmount102 FiledAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
}
