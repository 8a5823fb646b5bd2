using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
public class RedemptionRedeemSegmentIDRef11
{
    [XmlAttribute]
    public string ONPoint;

    [XmlAttribute]
    public string OFFPoint;

    [XmlAttribute]
    public string RefType;

    [XmlAttribute]
    public string ClassOfService;

    [XmlAttribute]
    public RedemptionRedeemSegmentIDRefCabin11 Cabin;

    [XmlIgnore]
    public bool CabinSpecified;

    [XmlAttribute]
    public string FlightOperator;

    [XmlAttribute]
    public string FareBasisCode;

    [XmlAttribute]
    public string TicketDesignator;

    [XmlAttribute]
    public string BrandCode;

    [XmlText]
    public string Value;
}
