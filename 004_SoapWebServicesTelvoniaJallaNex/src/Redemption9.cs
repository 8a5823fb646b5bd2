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
[XmlRoot("Redemption", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS", IsNullable=false)]
public class Redemption9 {
    
    [XmlElement("Redeem")]
    public RedemptionRedeem7[] Redeem;
    
    [XmlAttribute()]
    public RedemptionRequired7 Required;
    
    [XmlIgnore()]
    public bool RequiredSpecified;
}
