using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemHotel2
    {
        public TravelItineraryItineraryInfoItemHotelBasicPropertyInfo2 BasicPropertyInfo;

        public TravelItineraryItineraryInfoItemHotelCustomer3 Customer;

        public string Guarantee;

        public TravelItineraryItineraryInfoItemHotelPOS2 POS;

        public TravelItineraryItineraryInfoItemHotelRoomRates1 RoomRates;

        [XmlArrayItem("Text", IsNullable = false)]
        public string[] SpecialPrefs;

        [XmlElement("Text")]
        public string[] Text;

        public TravelItineraryItineraryInfoItemHotelTimeSpan1 TimeSpan;

        [XmlAttribute]
        public string DayOfWeekInd;

        [XmlAttribute]
        public string LinkCode;

        [XmlAttribute]
        public string MergedSegmentInd;

        [XmlAttribute]
        public string NumberInParty;

        [XmlAttribute]
        public string NumberOfUnits;

        [XmlAttribute]
        public string SegmentNumber;

        [XmlAttribute]
        public string Status;

        [XmlAttribute]
        public string Type;

        [XmlAttribute]
        public bool IsPast;

        [XmlIgnore]
        public bool IsPastSpecified;

        [XmlAttribute]
        public string Id;
    }
}
