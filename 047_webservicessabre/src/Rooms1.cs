namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "Rooms",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class Rooms1
{
    [System.Xml.Serialization.XmlElementAttribute("Room")]
    public RoomInformation1[] Room;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int NumberOfRooms;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool NumberOfRoomsSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int GuestCount;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool GuestCountSpecified;
}
