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
public class RedemptionRedeemRedemptionAmountCalcOperation14 {
    
    public RedemptionRedeemRedemptionAmountCalcOperationAdjustment7 Adjustment;
    
    public string Designator;
    
    public string Reason;
    
    [XmlArrayItemAttribute("Text", IsNullable=false)]
    public string[] DescriptionDetails;
    
    [XmlAttribute()]
    public string SequenceNumber;
    
    [XmlAttribute()]
    public string DocumentNumber;
    
    [XmlAttribute()]
    public string Type;
}
