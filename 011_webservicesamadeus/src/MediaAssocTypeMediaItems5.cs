namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class MediaAssocTypeMediaItems5 {
    
    [XmlElement("MediaItemReference", typeof(string), DataType="token")]
    [XmlElement("MediaLink", typeof(string), DataType="anyURI")]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item;
    
    [XmlIgnore]
    public ItemChoiceType46 ItemElementName;
}
