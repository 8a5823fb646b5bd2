namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "RoomInformation",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class RoomInformation1 : BasicRoom1
{
    public Guests1 Guests;

    public RoomInformationRoomDescription1 RoomDescription;

    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
    public RoomExtra1[] RoomExtras;

    public string ConfirmationCode;

    public string CancellationCode;

    public string BookingStatus;

    public RatePlanType1 RatePlan;

    [System.Xml.Serialization.XmlArrayItemAttribute("ValueAdd", IsNullable = false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false, NestingLevel = 1)]
    public object[] ValueAdds;

    [System.Xml.Serialization.XmlArrayItemAttribute("SpecialInstruction", IsNullable = false)]
    public string[] SpecialInstructions;

    [System.Xml.Serialization.XmlArrayItemAttribute("SearchParameter", IsNullable = false)]
    public AttributeType1[] SearchParameters;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string RoomTypeCode;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string RoomType;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string InvBlockCode;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string RoomCategory;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string RoomId;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int SegmentNumber;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool SegmentNumberSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string Floor;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string RoomViewCode;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool SharedRoomInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool SharedRoomIndSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int GuestRoomInfo;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool GuestRoomInfoSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public UpdateActionCode1 Action;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool ActionSpecified;
}
