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
public class RedemptionRedeemSliderPosition7 {
    
    [XmlAttribute()]
    public decimal RedeemUnits;
    
    [XmlIgnore()]
    public bool RedeemUnitsSpecified;
    
    [XmlAttribute()]
    public decimal Cash;
    
    [XmlIgnore()]
    public bool CashSpecified;
    
    [XmlAttribute()]
    public decimal LeftoverCash;
    
    [XmlIgnore()]
    public bool LeftoverCashSpecified;
    
    [XmlAttribute()]
    public decimal FiledCash;
    
    [XmlIgnore()]
    public bool FiledCashSpecified;
    
    [XmlAttribute()]
    public decimal FiledLeftoverCash;
    
    [XmlIgnore()]
    public bool FiledLeftoverCashSpecified;
    
    [XmlAttribute()]
    public decimal ConversionRate;
    
    [XmlIgnore()]
    public bool ConversionRateSpecified;
    
    [XmlTextAttribute(DataType="integer")]
    public string Value;
}
