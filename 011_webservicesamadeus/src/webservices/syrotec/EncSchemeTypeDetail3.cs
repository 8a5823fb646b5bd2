namespace webservices.syrotec;

using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using System.ComponentModel;

[Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
public class EncSchemeTypeDetail3 {
    
    [System.Xml.Serialization.XmlElementAttribute("SupportedDomain")]
    public EncSchemeTypeDetailSupportedDomain3[] SupportedDomain;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SchemeName;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SchemePurpose;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
    public string Scheme_URI;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SchemeVersion;
}
