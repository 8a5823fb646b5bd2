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
public class RedemptionRedeemOffer22
{
    public string OfferCodeID;

    public object Description;

    [XmlArrayItem("Units", IsNullable=false)]
    public RedemptionRedeemOfferUnits11[] UnitControl;
}
