namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
public enum commissionMethodType {
    
    /// <remarks/>
    AMC,
    
    /// <remarks/>
    CAT35,
    
    /// <remarks/>
    MANUAL,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
public enum TicketingDocumentGovernmentStatusType {
    
    /// <remarks/>
    Residency,
    
    /// <remarks/>
    Nationality,
    
    /// <remarks/>
    Employment,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
public enum TravelItineraryItineraryInfoItemAncillariesAncillaryServiceTaxExemption1 {
    
    /// <remarks/>
    Y,
    
    /// <remarks/>
    N,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
public enum TravelItineraryItineraryInfoItemAncillariesAncillaryServiceEMDConsummedAtIssuance1 {
    
    /// <remarks/>
    Y,
    
    /// <remarks/>
    N,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(" ")]
    Item,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
public enum TravelItineraryItineraryInfoItemAncillariesAncillaryServiceStationIndicator1 {
    
    /// <remarks/>
    D,
    
    /// <remarks/>
    I,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
public enum TravelItineraryItineraryInfoItemAncillariesAncillaryServiceRuleSetDealType1 {
    
    /// <remarks/>
    DISCOUNT,
    
    /// <remarks/>
    RISE,
    
    /// <remarks/>
    OVERRIDE,
}
