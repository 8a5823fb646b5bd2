#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class RedemptionRedeemCurrencyConversion82 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string From;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string To;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Rate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateSpecified;
    }
}

#pragma warning restore 1591
