namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public enum TravelItineraryItineraryInfoItemAncillariesAncillaryServiceTaxExemption {
    
    /// <remarks/>
    Y,
    
    /// <remarks/>
    N,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public enum TravelItineraryItineraryInfoItemAncillariesAncillaryServiceEMDConsummedAtIssuance {
    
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public enum TravelItineraryItineraryInfoItemAncillariesAncillaryServiceStationIndicator {
    
    /// <remarks/>
    D,
    
    /// <remarks/>
    I,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public enum TravelItineraryItineraryInfoItemAncillariesAncillaryServiceRuleSetDealType {
    
    /// <remarks/>
    DISCOUNT,
    
    /// <remarks/>
    RISE,
    
    /// <remarks/>
    OVERRIDE,
}
