using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
  [GeneratedCode("wsdl4core", "1.0.0.0")]
  public class TravelItineraryReadRSTravelItineraryItineraryInfoItemHotel
  {
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelBasicPropertyInfo BasicPropertyInfo;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelCustomer Customer;
    public string Guarantee;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelPOS POS;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelRoomRates RoomRates;
    [XmlArrayItem("Text", IsNullable = false)]
    public string[] SpecialPrefs;
    [XmlElement("Text")]
    public string[] Text;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelTimeSpan TimeSpan;
    [XmlAttribute()]
    public string DayOfWeekInd;
    [XmlAttribute()]
    public string LinkCode;
    [XmlAttribute()]
    public string MergedSegmentInd;
    [XmlAttribute()]
    public string NumberInParty;
    [XmlAttribute()]
    public string NumberOfUnits;
    [XmlAttribute()]
    public string SegmentNumber;
    [XmlAttribute()]
    public string Status;
    [XmlAttribute()]
    public string Type;
    [XmlAttribute()]
    public bool IsPast;
    [XmlIgnore()]
    public bool IsPastSpecified;
    [XmlAttribute()]
    public string Id;
  }
}
