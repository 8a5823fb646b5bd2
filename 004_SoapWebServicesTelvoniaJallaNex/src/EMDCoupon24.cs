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
[XmlRoot("EMDCoupon", Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
public partial class EMDCoupon24
{
    public ElementNumber15? ElementNumber { get; set; }

    public EMDCouponServicePrice12? ServicePrice { get; set; }

    public EMDCouponCommission12? Commission { get; set; }

    public string? ServiceLocation { get; set; }

    [XmlElement(DataType="date")]
    public System.DateTime ServiceDate { get; set; }

    [XmlIgnore]
    public bool ServiceDateSpecified { get; set; }

    public string? Description { get; set; }

    public string? DescriptionVariable { get; set; }

    [XmlArrayItem("Text", IsNullable=false)]
    public string[]? DescriptionDetails { get; set; }

    public EMDCouponAssociation12? Association { get; set; }

    public EMDCouponInReferenceTo12? InReferenceTo { get; set; }

    public EMDCouponValidity12? Validity { get; set; }

    public string? Remarks { get; set; }

    public string? TourCode { get; set; }

    [XmlElement("CarrierCode", typeof(string))]
    [XmlElement("Operator", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string? Item { get; set; }

    [XmlIgnore()]
    public ItemChoiceType69 ItemElementName { get; set; }

    public Penalties20? Penalties { get; set; }

    public TIVA92? TIVA { get; set; }

    [XmlAttribute(DataType="integer")]
    public string? CouponNumber { get; set; }

    [XmlAttribute()]
    public EMDCouponCouponStatus12 CouponStatus { get; set; }

    [XmlAttribute(DataType="date")]
    public System.DateTime NotValidBefore { get; set; }

    [XmlIgnore()]
    public bool NotValidBeforeSpecified { get; set; }

    [XmlAttribute(DataType="date")]
    public System.DateTime NotValidAfter { get; set; }

    [XmlIgnore()]
    public bool NotValidAfterSpecified { get; set; }

    [XmlAttribute()]
    public string? FCICode { get; set; }

    [XmlAttribute()]
    public string? ReasonCode { get; set; }

    [XmlAttribute()]
    public string? ServiceCode { get; set; }

    [XmlAttribute()]
    public string? SubCode { get; set; }

    [XmlAttribute()]
    public string? TrxRefKey { get; set; }
}
