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
[XmlRoot("ClassOfServiceList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class ClassOfServiceList9 :ListOfClassOfServiceType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="ListOfClassOfServiceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class ListOfClassOfServiceType9 {
    
    [XmlElement("ServiceClass")]
    public ListOfClassOfServiceTypeServiceClass9[]? ServiceClass;
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class ListOfClassOfServiceTypeServiceClass9 {
    
    public string? Code;
    
    public string? MarketingName;
    
    public COS_AssocType9? Associations;
    
    [XmlAttribute(DataType="token")]
    public string? refs;
    
    [XmlAttribute(DataType="token")]
    public string? ListKey;
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="COS_AssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class COS_AssocType9 :COS_OtherAssocType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="COS_OtherAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
[XmlInclude(typeof(COS_AssocType9))]
public class COS_OtherAssocType9 {
    
    [XmlElement("OtherAssociation")]
    public COS_OtherAssocTypeOtherAssociation9[]? OtherAssociation;
}
