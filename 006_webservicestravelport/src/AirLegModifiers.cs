using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class AirLegModifiers {
    
    [System.Xml.Serialization.XmlArrayItemAttribute("CabinClass", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public CabinClass1[] PermittedCabins;
    
    public PreferredCabins PreferredCabins;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public Carrier1[] PermittedCarriers;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public Carrier1[] ProhibitedCarriers;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public Carrier1[] PreferredCarriers;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ConnectionPoint", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public ConnectionPoint1[] PermittedConnectionPoints;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ConnectionPoint", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public ConnectionPoint1[] ProhibitedConnectionPoints;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ConnectionPoint", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public ConnectionPoint1[] PreferredConnectionPoints;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("BookingCode", IsNullable=false)]
    public BookingCode[] PermittedBookingCodes;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("BookingCode", IsNullable=false)]
    public BookingCode[] PreferredBookingCodes;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Alliance", IsNullable=false)]
    public Alliance[] PreferredAlliances;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("BookingCode", IsNullable=false)]
    public BookingCode[] ProhibitedBookingCodes;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Alliance", IsNullable=false)]
    public Alliance[] DisfavoredAlliances;
    
    public FlightType FlightType;
    
    public typeAnchorFlightData AnchorFlightData;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ProhibitOvernightLayovers;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string MaxConnectionTime;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ReturnFirstAvailableOnly;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReturnFirstAvailableOnlySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool AllowDirectAccess;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ProhibitMultiAirportConnection;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProhibitMultiAirportConnectionSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool PreferNonStop;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AirLegModifiersOrderBy OrderBy;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OrderBySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string MaxJourneyTime;
    
    public AirLegModifiers() {
        this.ProhibitOvernightLayovers = false;
        this.AllowDirectAccess = false;
        this.PreferNonStop = false;
    }
}
