namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public enum SpecialServiceRQSpecialServiceInfoAdvancePassengerPersonNameGender {
    
    /// <remarks/>
    F,
    
    /// <remarks/>
    M,
    
    /// <remarks/>
    FI,
    
    /// <remarks/>
    MI,
    
    /// <remarks/>
    U,
    
    /// <remarks/>
    X,
    
    /// <remarks/>
    UI,
    
    /// <remarks/>
    XI,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public enum SpecialServiceRQSpecialServiceInfoSecureFlightPersonNameGender {
    
    /// <remarks/>
    F,
    
    /// <remarks/>
    M,
    
    /// <remarks/>
    FI,
    
    /// <remarks/>
    MI,
    
    /// <remarks/>
    U,
    
    /// <remarks/>
    X,
    
    /// <remarks/>
    UI,
    
    /// <remarks/>
    XI,
}
