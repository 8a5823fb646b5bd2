using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class BookingInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("AmenitiesRef")]
    public AmenitiesRef[] AmenitiesRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingCount;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CabinClass;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareInfoRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CouponRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AirItinerarySolutionRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string HostTokenRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TaxInfoRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute("AmenitiesRef")]
    public string AmenitiesRef1;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IncidentalStops;
    
    public BookingInfo() {
        this.IncidentalStops = false;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class AmenitiesRef {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FlightDetailsRef;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
