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
  public class TravelItineraryReadRSTravelItineraryItineraryInfoItemCruise
  {
    [XmlElement("Berth")]
    public string[] Berth;
    [XmlElement("Cabin")]
    public string[] Cabin;
    [XmlElement("CarRate")]
    public string[] CarRate;
    [XmlElement("ConfirmationNumber")]
    public string[] ConfirmationNumber;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemCruiseDestinationLocation DestinationLocation;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemCruiseOriginLocation OriginLocation;
    [XmlElement("Passenger")]
    public string[] Passenger;
    [XmlElement("Seat")]
    public string[] Seat;
    [XmlArrayItem("Text", IsNullable = false)]
    public string[] ServiceInformation;
    [XmlElement("ShipName")]
    public string[] ShipName;
    [XmlElement("SpaceReserved")]
    public string[] SpaceReserved;
    [XmlElement("Text")]
    public string[] Text;
    [XmlElement("TotalFare")]
    public string[] TotalFare;
    [XmlElement("TrailerPrice")]
    public string[] TrailerPrice;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemCruiseVendor Vendor;
    [XmlAttribute()]
    public string DayOfWeekInd;
    [XmlAttribute()]
    public string LinkCode;
    [XmlAttribute()]
    public string MergedSegmentInd;
    [XmlAttribute()]
    public string NumberInParty;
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
