using System.Xml.Serialization;

namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuote.Details.FareComponent.FlightSegment", Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteDetailsFareComponentFlightSegment {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string SegmentNumber;
    
    [System.Xml.Serialization.XmlElementAttribute("StopoverOrTransferCharge")]
    public Amount[] StopoverOrTransferCharge;
    
    [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
    public PriceQuoteDetailsFareComponentSurcharge[] Surcharge;
    
    public PriceQuoteDetailsFareComponentMileage Mileage;
    
    public Amount Amount;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool fareBreakPoint;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fareBreakPointSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool turnAroundPoint;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool turnAroundPointSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool noBreakPoint;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool noBreakPointSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool zeroFareAmount;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool zeroFareAmountSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool stopOverConnOverride;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool stopOverConnOverrideSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool unChargeableSurface;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool unChargeableSurfaceSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool sideTripStart;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sideTripStartSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool sideTripEnd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sideTripEndSpecified;
}
