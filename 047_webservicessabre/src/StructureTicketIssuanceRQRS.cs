namespace webservices.sabre {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public enum InvoiceItineraryRQActionIdentifier {

        /// <remarks/>
        DIN,

        /// <remarks/>
        DIT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public enum InvoiceItineraryRQPrintQualifier {

        /// <remarks/>
        Invoice,

        /// <remarks/>
        Itinerary,

        /// <remarks/>
        InvoiceItinerary,
    }
}
