namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuoteTravelItinerary.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PriceQuoteTravelItinerary.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class PriceQuoteTravelItineraryPNRB {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("NameNumber")]
            public string[] NameNumber;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Segment")]
            public PriceQuoteSegmentSearchPNRB[] Segment;
        }
}
