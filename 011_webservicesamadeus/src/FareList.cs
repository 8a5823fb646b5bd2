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
[XmlRoot("FareList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class FareList9 {
    
    [XmlElement("FareGroup")]
    public FareListFareGroup9[]? FareGroup;
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class FareListFareGroup9 {

    public FareListFareGroupFare9? Fare;
    
    public FareListFareGroupFareBasisCode9? FareBasisCode;
    
    [XmlAttribute(DataType="token")]
    public string? refs;
    
    [XmlAttribute(DataType="token")]
    public string? ListKey;
}
