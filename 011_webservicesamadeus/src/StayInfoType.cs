namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
public class StayInfoType {
    [System.Xml.Serialization.XmlArrayItem("SelectedLoyalty", IsNullable = false)]
    public LoyaltyPointsAccrualsTypeSelectedLoyalty[] LoyaltyPointsAccruals;

    [System.Xml.Serialization.XmlArrayItem("RevenueCategory", IsNullable = false)]
    public RevenueCategoryType[] RevenueCategories;

    public UniqueID_Type2 ReservationID;

    public HotelReservationType HotelReservation;

    [System.Xml.Serialization.XmlAttribute]
    public long SequenceNumber;
    [System.Xml.Serialization.XmlIgnore]
    public bool SequenceNumberSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public long RoomStayRPH;
    [System.Xml.Serialization.XmlIgnore]
    public bool RoomStayRPHSpecified;
}
