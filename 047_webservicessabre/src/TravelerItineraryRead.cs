namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
public enum TravelerType {
    
    /// <remarks/>
    ADT,
    
    /// <remarks/>
    INF,
    
    /// <remarks/>
    CNN,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
public enum TravelSectorType {
    
    /// <remarks/>
    Air,
    
    /// <remarks/>
    Car,
    
    /// <remarks/>
    Hotel,
    
    /// <remarks/>
    Insurance,
    
    /// <remarks/>
    Golf,
    
    /// <remarks/>
    Tour,
    
    /// <remarks/>
    Rail,
    
    /// <remarks/>
    Cruise,
    
    /// <remarks/>
    Excursion,
    
    /// <remarks/>
    Ferry,
    
    /// <remarks/>
    GroundTransport,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="msgType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
public enum msgTypePNRB {
    
    /// <remarks/>
    S,
    
    /// <remarks/>
    O,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="WheelchairCode.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
public enum WheelchairCodePNRB {
    
    /// <remarks/>
    WCHR,
    
    /// <remarks/>
    WCHS,
    
    /// <remarks/>
    WCHC,
    
    /// <remarks/>
    WCBD,
    
    /// <remarks/>
    WCBW,
    
    /// <remarks/>
    WCMP,
    
    /// <remarks/>
    WCOB,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SpecialActionIndicator.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
public enum SpecialActionIndicatorPNRB {
    
    /// <remarks/>
    MFOP,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
public enum TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceTaxExemption {
    
    /// <remarks/>
    Y,
    
    /// <remarks/>
    N,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
public enum TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceEMDConsummedAtIssuance {
    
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
public enum TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceStationIndicator {
    
    /// <remarks/>
    D,
    
    /// <remarks/>
    I,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
public enum TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceRuleSetDealType {
    
    /// <remarks/>
    DISCOUNT,
    
    /// <remarks/>
    RISE,
    
    /// <remarks/>
    OVERRIDE,
}
