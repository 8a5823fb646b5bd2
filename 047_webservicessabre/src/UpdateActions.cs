namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/triprecord")]
public enum UpdateActions {
    
    /// <remarks/>
    Add,
    
    /// <remarks/>
    Update,
    
    /// <remarks/>
    Delete,
    
    /// <remarks/>
    None,
}
