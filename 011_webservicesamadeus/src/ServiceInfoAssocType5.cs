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
[XmlType(TypeName="ServiceInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class ServiceInfoAssocType5 {
    
    [XmlElement("BundleReference", typeof(string), DataType="token")]
    [XmlElement("ServiceReferences", typeof(string), DataType="token")]
    [XmlChoiceIdentifier("ItemsElementName")]
    public string[] Items;
    
    [XmlIgnore]
    [XmlElement("ItemsElementName")]
    public ItemsChoiceType52[] ItemsElementName;
}
