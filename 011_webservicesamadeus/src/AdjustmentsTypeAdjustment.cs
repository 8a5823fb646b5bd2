namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AdjustmentsTypeAdjustment {
    [System.Xml.Serialization.XmlAttribute]
    public string ReservationOriginatorCode;

    [System.Xml.Serialization.XmlAttribute]
    public string ConfirmationID;

    [System.Xml.Serialization.XmlAttribute]
    public string ReservationID;

    [System.Xml.Serialization.XmlAttribute]
    public string RoomInventoryCode;

    [System.Xml.Serialization.XmlAttribute]
    public string PromotionCode;

    [System.Xml.Serialization.XmlAttribute]
    public string[] PromotionVendorCode;

    [System.Xml.Serialization.XmlAttribute]
    public string AdjustReason;

    [System.Xml.Serialization.XmlAttribute]
    public long Sequence;
    [System.Xml.Serialization.XmlIgnore]
    public bool SequenceSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public AdjustmentsTypeAdjustmentInvValue InvValue;
    [System.Xml.Serialization.XmlIgnore]
    public bool InvValueSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string Start;

    [System.Xml.Serialization.XmlAttribute]
    public string Duration;

    [System.Xml.Serialization.XmlAttribute]
    public string End;
}
