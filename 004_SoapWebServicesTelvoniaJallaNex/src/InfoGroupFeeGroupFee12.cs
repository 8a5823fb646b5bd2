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
public class InfoGroupFeeGroupFee12
{
    [XmlElement(DataType = "integer")]
    public string Amount;

    public string Description;

    public InfoGroupFeeGroupFeeTaxes12 Taxes;

    public string TravelerElementNumber;

    [XmlAttribute]
    public string ServiceCode;

    [XmlAttribute]
    public string SubCode;

    [XmlAttribute]
    public string Refundable;
}
