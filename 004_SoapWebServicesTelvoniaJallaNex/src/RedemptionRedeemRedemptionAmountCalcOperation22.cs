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
public class RedemptionRedeemRedemptionAmountCalcOperation22
{
    public RedemptionRedeemRedemptionAmountCalcOperationAdjustment11 Adjustment;

    public string Designator;

    public string Reason;

    [XmlArrayItem("Text", IsNullable=false)]
    public string[] DescriptionDetails;

    [XmlAttribute]
    public string SequenceNumber;

    [XmlAttribute]
    public string DocumentNumber;

    [XmlAttribute]
    public string Type;
}
