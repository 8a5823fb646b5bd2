using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RoomProfileType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PkgRoomInventoryType))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class RoomStayCandidateType {

    public GuestCountType GuestCounts;

    [System.Xml.Serialization.XmlElementAttribute("RoomAmenity")]
    public RoomAmenityPrefType[] RoomAmenity;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RoomType;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RoomTypeCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RoomCategory;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RoomID;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Floor;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvBlockCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PromotionCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] PromotionVendorCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RoomLocationCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RoomViewCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] BedTypeCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool NonSmoking;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonSmokingSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Configuration;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SizeMeasurement;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Quantity;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Composite;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CompositeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RoomClassificationCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RoomArchitectureCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public RoomStayCandidateTypeRoomGender RoomGender;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RoomGenderSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SharedRoomInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SharedRoomIndSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RatePlanCandidateRPH;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingCode;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EffectiveDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime ExpireDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ExpireDateExclusiveIndicator;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateExclusiveIndicatorSpecified;
}
