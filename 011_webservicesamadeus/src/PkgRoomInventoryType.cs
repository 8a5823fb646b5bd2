using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class PkgRoomInventoryType : RoomStayCandidateType {

    [System.Xml.Serialization.XmlElementAttribute("SupplementCharges")]
    public ChargesType[] SupplementCharges;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string MinOccupancy;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string MaxOccupancy;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string MaxAdults;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string CotQuantity;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool FreeChildFlag;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FreeChildFlagSpecified;
}
