namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
public enum StructureFareRulesRSTarget {
    
    /// <remarks/>
    Test,
    
    /// <remarks/>
    Production,
}
