namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Pricing.Basic.PassengerTypeCode", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.Basic.PassengerTypeCode", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
        public partial class PricingBasicPassengerTypeCode {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool force;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool forceSpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value;
        }
}
