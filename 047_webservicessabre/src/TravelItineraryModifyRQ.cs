namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public enum TravelItineraryModifyInfoRQCustomerInfoEmailType {
    
    /// <remarks/>
    BC,
    
    /// <remarks/>
    CC,
    
    /// <remarks/>
    FR,
    
    /// <remarks/>
    TO,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public enum TravelItineraryModifyInfoRQAgencyInfoTicketingTicketType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("7TAW")]
    Item7TAW,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("7TAX")]
    Item7TAX,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("7T-A")]
    Item7TA,
    // the names below are used by callers in this tree
    TAW = 3,
}
