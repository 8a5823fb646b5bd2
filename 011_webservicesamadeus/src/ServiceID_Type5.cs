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
[XmlType(TypeName="ServiceID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class ServiceID_Type5 {
    
    [XmlAttribute(DataType="token")]
    public string refs;
    
    [XmlAttribute(DataType="token")]
    public string ObjectKey;
    
    [XmlAttribute]
    public string Owner;
    
    [XmlText]
    public string Value;
}
