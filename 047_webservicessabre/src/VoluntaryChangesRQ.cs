namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
public enum UpdateActionCode {
    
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SingleVendorIndType", Namespace="http://services.sabre.com/res/or/v1_14")]
public enum SingleVendorIndType1 {
    
    /// <remarks/>
    SingleVndr,
    
    /// <remarks/>
    Alliance,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ValidatingCarrierPreferLevelType", Namespace="http://services.sabre.com/res/or/v1_14")]
public enum ValidatingCarrierPreferLevelType1 {
    
    /// <remarks/>
    Unacceptable,
    
    /// <remarks/>
    Preferred,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
public enum VoluntaryChangesSMPTypePenaltyApplication1 {
    
    /// <remarks/>
    After,
    
    /// <remarks/>
    Before,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
public enum VoluntaryChangesSMPTypePenaltyType1 {
    
    /// <remarks/>
    Refund,
    
    /// <remarks/>
    Exchange,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
public enum VoluntaryChangesSMPTypeMatch1 {
    
    /// <remarks/>
    All,
    
    /// <remarks/>
    Any,
    
    /// <remarks/>
    Info,
}
