using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
public class RedemptionRedeemOffer14 {
    
    public string OfferCodeID;
    
    public object Description;
    
    [XmlArrayItemAttribute("Units", IsNullable=false)]
    public RedemptionRedeemOfferUnits7[] UnitControl;
}
