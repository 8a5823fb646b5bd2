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
public class InfoGroupFeeGroupFeeTaxesTax12
{
    public string Designator;

    public string Description;

    [XmlAttribute(DataType = "integer")]
    public string Amount;

    [XmlAttribute]
    public InfoGroupFeeGroupFeeTaxesTaxRefundable12 Refundable;

    [XmlIgnore]
    public bool RefundableSpecified;
}
