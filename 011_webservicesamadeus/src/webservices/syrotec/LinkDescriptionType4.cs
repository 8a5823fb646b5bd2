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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="LinkDescriptionType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("LinkDescriptionType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
public class LinkDescriptionType4 {
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
    public LinkFormattedType3[] Links;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public string[] Texts;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LangCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DateTime Timestamp;
    
    [XmlIgnoreAttribute()]
    public bool TimestampSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Title;
}
