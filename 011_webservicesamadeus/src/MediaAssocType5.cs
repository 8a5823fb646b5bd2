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
[XmlType(TypeName="MediaAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class MediaAssocType5 {
    
    [XmlElement("MediaGroupreference", typeof(string), DataType="token")]
    [XmlElement("MediaItems", typeof(MediaAssocTypeMediaItems5))]
    public object[] Items;
}
