using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class HotelSearchCriterionTypeHotelMeetingFacility {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long MeetingRoomCount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MeetingRoomCountSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long LargestSeatingCapacity;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LargestSeatingCapacitySpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long LargestRoomSpace;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LargestRoomSpaceSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UnitOfMeasureCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MeetingRoomCode;
}
