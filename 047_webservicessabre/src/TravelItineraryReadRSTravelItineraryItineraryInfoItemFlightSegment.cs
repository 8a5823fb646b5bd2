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
  public class TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegment
  {
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentBSG_Record BSG_Record;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentCheckInAirline CheckInAirline;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentCodeshareRecord CodeshareRecord;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentDestinationLocation DestinationLocation;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentEquipment Equipment;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentMarketingAirline MarketingAirline;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentMarketingCodeshareRecord MarketingCodeshareRecord;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentMarriageGrp MarriageGrp;
    [XmlElement("Meal")]
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentMeal[] Meal;
    [XmlElement("OperatingAirline")]
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentOperatingAirline[] OperatingAirline;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentOperatingAirlinePricing OperatingAirlinePricing;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentOperatingAirlineRecord OperatingAirlineRecord;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentDisclosureCarrier DisclosureCarrier;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentOriginLocation OriginLocation;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentSupplierRef SupplierRef;
    public string Text;
    public string BSGIndicator;
    public string UpdatedArrivalTime;
    public string UpdatedDepartureTime;
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentCabin Cabin;
    [XmlAttribute()]
    public string AirMilesFlown;
    [XmlAttribute()]
    public string ArrivalDateTime;
    [XmlAttribute()]
    public string ConnectionInd;
    [XmlAttribute()]
    public string DayOfWeekInd;
    [XmlAttribute()]
    public string DepartureDateTime;
    [XmlAttribute()]
    public string SegmentBookedDate;
    [XmlAttribute()]
    public string ElapsedTime;
    [XmlAttribute()]
    public bool eTicket;
    [XmlIgnore()]
    public bool eTicketSpecified;
    [XmlAttribute()]
    public string FlightNumber;
    [XmlAttribute()]
    public string NumberInParty;
    [XmlAttribute()]
    public string ResBookDesigCode;
    [XmlAttribute()]
    public string SegmentNumber;
    [XmlAttribute()]
    public bool SmokingAllowed;
    [XmlIgnore()]
    public bool SmokingAllowedSpecified;
    [XmlAttribute()]
    public bool SpecialMeal;
    [XmlIgnore()]
    public bool SpecialMealSpecified;
    [XmlAttribute()]
    public string Status;
    [XmlAttribute()]
    public string StopQuantity;
    [XmlAttribute()]
    public bool IsPast;
    [XmlIgnore()]
    public bool IsPastSpecified;
    [XmlAttribute()]
    public bool CodeShare;
    [XmlIgnore()]
    public bool CodeShareSpecified;
    [XmlAttribute()]
    public bool Wetlease;
    [XmlIgnore()]
    public bool WetleaseSpecified;
    [XmlAttribute()]
    public string Id;
  }
}
