using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
public partial class EMDCouponAssociation12
{
    [XmlElement(DataType="integer")]
    public string? TicketNumber { get; set; }

    [XmlElement("CouponData")]
    public EMDCouponAssociationCouponData12[]? CouponData { get; set; }

    [XmlAttribute()]
    public string? AssociationStatus { get; set; }
}
