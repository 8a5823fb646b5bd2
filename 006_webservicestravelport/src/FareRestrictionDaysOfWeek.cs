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
public class FareRestrictionDaysOfWeek {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeFareDirectionality Direction;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DirectionSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeFareTripType TripType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TripTypeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Monday;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MondaySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Tuesday;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TuesdaySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Wednesday;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WednesdaySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Thursday;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ThursdaySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Friday;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FridaySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Saturday;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SaturdaySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Sunday;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SundaySpecified;

    public FareRestrictionDaysOfWeek() {
    }
}
