namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RoomInformation1))]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "BasicRoom",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class BasicRoom1
{
    [System.Xml.Serialization.XmlAttributeAttribute()] public bool NonSmoking;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool NonSmokingSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int BedTypeCode;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool BedTypeCodeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int AccessibilityInformation;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AccessibilityInformationSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int RoomIndex;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RoomIndexSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string BedTypeDescription;
}
