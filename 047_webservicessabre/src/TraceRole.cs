namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL_Header/v120")]
public enum TraceRole {
    
    /// <remarks/>
    consumer,
    
    /// <remarks/>
    provider,
    
    /// <remarks/>
    gateway,
}
