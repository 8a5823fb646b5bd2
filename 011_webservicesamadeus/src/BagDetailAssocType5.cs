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
[XmlType(TypeName="BagDetailAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class BagDetailAssocType5 {
    
    [XmlElement("BagDisclosureReferences", DataType="token")]
    public string[] BagDisclosureReferences;
    
    [XmlElement("CheckedBagReferences", DataType="token")]
    public string[] CheckedBagReferences;
    
    [XmlElement("CarryOnReferences", DataType="token")]
    public string[] CarryOnReferences;
}
