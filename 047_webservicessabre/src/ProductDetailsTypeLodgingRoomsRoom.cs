namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ProductDetailsTypeLodgingRoomsRoom
    {
        public ProductDetailsTypeLodgingRoomsRoomGuests Guests;

        public ProductDetailsTypeLodgingRoomsRoomRoomDescription RoomDescription;

        [System.Xml.Serialization.XmlArrayItemAttribute("RoomExtra", IsNullable = false)]
        public ProductDetailsTypeLodgingRoomsRoomRoomExtra[] RoomExtras;

        public string ConfirmationCode;

        public string CancellationCode;

        public string BookingStatus;

        public ProductDetailsTypeLodgingRoomsRoomRatePlan RatePlan;

        [System.Xml.Serialization.XmlArrayItemAttribute("ValueAdd", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false, NestingLevel = 1)]
        public object[] ValueAdds;

        [System.Xml.Serialization.XmlArrayItemAttribute("SpecialInstruction", IsNullable = false)]
        public string[] SpecialInstructions;

        [System.Xml.Serialization.XmlArrayItemAttribute("SearchParameter", IsNullable = false)]
        public ProductDetailsTypeLodgingRoomsRoomSearchParameter[] SearchParameters;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomTypeCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvBlockCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomCategory;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SegmentNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SegmentNumberSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Floor;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomViewCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SharedRoomInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SharedRoomIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int GuestRoomInfo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuestRoomInfoSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ProductDetailsTypeLodgingRoomsRoomAction Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonSmoking;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonSmokingSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int BedTypeCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BedTypeCodeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AccessibilityInformation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccessibilityInformationSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RoomIndex;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoomIndexSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BedTypeDescription;
    }
}
