namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="messageStatus.type", Namespace="http://www.ebxml.org/namespaces/messageHeader")]
public enum messageStatustype {
    
    /// <remarks/>
    UnAuthorized,
    
    /// <remarks/>
    NotRecognized,
    
    /// <remarks/>
    Received,
    
    /// <remarks/>
    Processed,
    
    /// <remarks/>
    Forwarded,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="severity.type", Namespace="http://www.ebxml.org/namespaces/messageHeader")]
public enum severitytype {
    
    /// <remarks/>
    Warning,
    
    /// <remarks/>
    Error,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="status.type", Namespace="http://www.ebxml.org/namespaces/messageHeader")]
public enum statustype {
    
    /// <remarks/>
    Reset,
    
    /// <remarks/>
    Continue,
}
