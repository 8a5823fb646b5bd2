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
public class LinkFormattedTypeLink3 : CoreBaseType3 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Context;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Text;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
    public string Value;
}
