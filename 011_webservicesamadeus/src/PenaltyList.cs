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
[XmlRoot("PenaltyList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class PenaltyList9 :ListOfOfferV172_PenaltyType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="ListOfOfferV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class ListOfOfferV172_PenaltyType9 {
    
    [XmlElement("Penalty")]
    public ListOfOfferV172_PenaltyTypePenalty9[]? Penalty;
}
