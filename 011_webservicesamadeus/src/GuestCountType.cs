using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class GuestCountType {

    [System.Xml.Serialization.XmlElementAttribute("GuestCount")]
    public GuestCountTypeGuestCount[] GuestCount;

    public object DummyElement;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsPerRoom;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsPerRoomSpecified;
}
