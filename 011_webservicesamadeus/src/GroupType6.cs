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
[XmlType(TypeName="GroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class GroupType6 {
    
    public string Name;
    
    [XmlElement(DataType="positiveInteger")]
    public string PassengerCount;
    
    [XmlArrayItem("Contact", IsNullable=false)]
    public ContactsContact5[] Contacts;
    
    [XmlAttribute(DataType="token")]
    public string refs;
    
    [XmlAttribute(DataType="token")]
    public string ObjectKey;
}
