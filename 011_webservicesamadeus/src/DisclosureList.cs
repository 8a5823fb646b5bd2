using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
[XmlRoot("DisclosureList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class DisclosureList9 :ListOfV172_DisclosureType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="ListOfV172_DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class ListOfV172_DisclosureType9 {
    
    [XmlElement("Disclosures")]
    public ListOfV172_DisclosureTypeDisclosures9[]? Disclosures;
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class ListOfV172_DisclosureTypeDisclosures9 {
    
    [XmlElement("Description")]
    public DescriptionType10[]? Description;
    
    [XmlAttribute(DataType="token")]
    public string? refs;
    
    [XmlAttribute(DataType="token")]
    public string? ListKey;
}
