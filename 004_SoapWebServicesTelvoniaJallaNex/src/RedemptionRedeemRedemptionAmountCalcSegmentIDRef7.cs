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
public class RedemptionRedeemRedemptionAmountCalcSegmentIDRef7 {
    
    [XmlAttribute()]
    public string ONPoint;
    
    [XmlAttribute()]
    public string OFFPoint;
    
    [XmlAttribute()]
    public string RefType;
    
    [XmlAttribute()]
    public string ClassOfService;
    
    [XmlAttribute()]
    public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin7 Cabin;
    
    [XmlIgnore()]
    public bool CabinSpecified;
    
    [XmlAttribute()]
    public string FlightOperator;
    
    [XmlAttribute()]
    public string FareBasisCode;
    
    [XmlAttribute()]
    public string TicketDesignator;
    
    [XmlAttribute()]
    public string BrandCode;
    
    [XmlTextAttribute()]
    public string Value;
}
