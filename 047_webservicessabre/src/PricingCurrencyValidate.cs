namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingCurrency.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("PricingCurrency.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PricingCurrencyValidate {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string @base;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string equiv;
        }
}
