namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Pricing.Basic.Segment", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.Basic.Segment", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
        public partial class PricingBasicSegment {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public int number;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string brandId;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string ticketDesignator;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string specificFareBasis;
        }
}
