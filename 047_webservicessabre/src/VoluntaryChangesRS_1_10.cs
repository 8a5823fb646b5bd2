namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="UpdateActionCode", Namespace="http://services.sabre.com/res/or/v1_11")]
public enum UpdateActionCode1 {
    
    /// <remarks/>
    CREATE,
    
    /// <remarks/>
    CANCEL,
    
    /// <remarks/>
    MODIFY,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SingleVendorIndType", Namespace="http://services.sabre.com/res/or/v1_11")]
public enum SingleVendorIndType3 {
    
    /// <remarks/>
    SingleVndr,
    
    /// <remarks/>
    Alliance,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ValidatingCarrierPreferLevelType", Namespace="http://services.sabre.com/res/or/v1_11")]
public enum ValidatingCarrierPreferLevelType3 {
    
    /// <remarks/>
    Unacceptable,
    
    /// <remarks/>
    Preferred,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
public enum VoluntaryChangesSMPTypePenaltyApplication3 {
    
    /// <remarks/>
    After,
    
    /// <remarks/>
    Before,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
public enum VoluntaryChangesSMPTypePenaltyType3 {
    
    /// <remarks/>
    Refund,
    
    /// <remarks/>
    Exchange,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
public enum VoluntaryChangesSMPTypeMatch3 {
    
    /// <remarks/>
    All,
    
    /// <remarks/>
    Any,
    
    /// <remarks/>
    Info,
}
