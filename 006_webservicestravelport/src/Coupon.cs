using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class Coupon {
    
    [System.Xml.Serialization.XmlElementAttribute("TicketDesignator")]
    public TicketDesignator[] TicketDesignator;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string CouponNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OperatingCarrier;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OperatingFlightNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MarketingCarrier;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MarketingFlightNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Origin;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Destination;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureTime;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ArrivalTime;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool StopoverCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingClass;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareBasis;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime NotValidBefore;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidBeforeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime NotValidAfter;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidAfterSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string SegmentGroup;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareInfoRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string MarriageGroup;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus1 ElStat;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;

    public Coupon() {
    }
}
