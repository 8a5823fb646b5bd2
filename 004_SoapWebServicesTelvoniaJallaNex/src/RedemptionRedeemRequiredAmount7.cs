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
public class RedemptionRedeemRequiredAmount7 {
    
    [XmlAttribute()]
    public RedemptionRedeemRequiredAmountUnit7 Unit;
    
    [XmlTextAttribute()]
    public string Value;
}
