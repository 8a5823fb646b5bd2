namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Pricing.Basic", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.Basic", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
        public partial class PricingBasic {
            
            /// <remarks/>
            public PricingBasicPassengerTypeCode PassengerTypeCode;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Segment")]
            public PricingBasicSegment[] Segment;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string validatingCarrier;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool rebook;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool rebookSpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string alternateCurrencyCode;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool autoRedirect;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool autoRedirectSpecified;
        }
}
