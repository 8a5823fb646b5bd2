namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
public class StatusApplicationControlType {
    [System.Xml.Serialization.XmlArrayItem("DestinationSystemCode", IsNullable = false)]
    public DestinationSystemCodesTypeDestinationSystemCode[] DestinationSystemCodes;

    [System.Xml.Serialization.XmlAttribute]
    public string Start;

    [System.Xml.Serialization.XmlAttribute]
    public string Duration;

    [System.Xml.Serialization.XmlAttribute]
    public string End;

    [System.Xml.Serialization.XmlAttribute]
    public string RatePlanType;

    [System.Xml.Serialization.XmlAttribute]
    public string RatePlanCode;

    [System.Xml.Serialization.XmlAttribute]
    public string RatePlanID;

    [System.Xml.Serialization.XmlAttribute]
    public bool RatePlanQualifier;
    [System.Xml.Serialization.XmlIgnore]
    public bool RatePlanQualifierSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string PromotionCode;

    [System.Xml.Serialization.XmlAttribute]
    public string[] PromotionVendorCode;

    [System.Xml.Serialization.XmlAttribute]
    public string RatePlanCategory;

    [System.Xml.Serialization.XmlAttribute]
    public StatusApplicationControlTypeInvCodeApplication InvCodeApplication;
    [System.Xml.Serialization.XmlIgnore]
    public bool InvCodeApplicationSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string InvCode;

    [System.Xml.Serialization.XmlAttribute]
    public string InvType;

    [System.Xml.Serialization.XmlAttribute]
    public string InvTypeCode;

    [System.Xml.Serialization.XmlAttribute]
    public bool IsRoom;
    [System.Xml.Serialization.XmlIgnore]
    public bool IsRoomSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Mon;
    [System.Xml.Serialization.XmlIgnore]
    public bool MonSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Tue;
    [System.Xml.Serialization.XmlIgnore]
    public bool TueSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Weds;
    [System.Xml.Serialization.XmlIgnore]
    public bool WedsSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Thur;
    [System.Xml.Serialization.XmlIgnore]
    public bool ThurSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Fri;
    [System.Xml.Serialization.XmlIgnore]
    public bool FriSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Sat;
    [System.Xml.Serialization.XmlIgnore]
    public bool SatSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Sun;
    [System.Xml.Serialization.XmlIgnore]
    public bool SunSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public StatusApplicationControlTypeRatePlanCodeType RatePlanCodeType;
    [System.Xml.Serialization.XmlIgnore]
    public bool RatePlanCodeTypeSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string RateTier;

    [System.Xml.Serialization.XmlAttribute]
    public bool AllRateCode;
    [System.Xml.Serialization.XmlIgnore]
    public bool AllRateCodeSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool AllInvCode;
    [System.Xml.Serialization.XmlIgnore]
    public bool AllInvCodeSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public StatusApplicationControlTypeInvBlockCodeApply InvBlockCodeApply;
    [System.Xml.Serialization.XmlIgnore]
    public bool InvBlockCodeApplySpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string InvBlockCode;

    [System.Xml.Serialization.XmlAttribute]
    public bool Override;
    [System.Xml.Serialization.XmlIgnore]
    public bool OverrideSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string QuoteID;

    [System.Xml.Serialization.XmlAttribute]
    public string SubBlockCode;

    [System.Xml.Serialization.XmlAttribute]
    public string WingIdentifier;
}
