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
    public class TravelItineraryItineraryInfoItemFlightSegment1
    {
        public TravelItineraryItineraryInfoItemFlightSegmentBSG_Record1 BSG_Record;

        public TravelItineraryItineraryInfoItemFlightSegmentCheckInAirline1 CheckInAirline;

        public TravelItineraryItineraryInfoItemFlightSegmentCodeshareRecord1 CodeshareRecord;

        public TravelItineraryItineraryInfoItemFlightSegmentDestinationLocation1 DestinationLocation;

        public TravelItineraryItineraryInfoItemFlightSegmentEquipment1 Equipment;

        public TravelItineraryItineraryInfoItemFlightSegmentMarketingAirline1 MarketingAirline;

        public TravelItineraryItineraryInfoItemFlightSegmentMarketingCodeshareRecord1 MarketingCodeshareRecord;

        public TravelItineraryItineraryInfoItemFlightSegmentMarriageGrp1 MarriageGrp;

        [XmlElement("Meal")]
        public TravelItineraryItineraryInfoItemFlightSegmentMeal1[] Meal;

        [XmlElement("OperatingAirline")]
        public TravelItineraryItineraryInfoItemFlightSegmentOperatingAirline1[] OperatingAirline;

        public TravelItineraryItineraryInfoItemFlightSegmentOperatingAirlinePricing1 OperatingAirlinePricing;

        public TravelItineraryItineraryInfoItemFlightSegmentOperatingAirlineRecord1 OperatingAirlineRecord;

        public TravelItineraryItineraryInfoItemFlightSegmentDisclosureCarrier1 DisclosureCarrier;

        public TravelItineraryItineraryInfoItemFlightSegmentOriginLocation1 OriginLocation;

        public TravelItineraryItineraryInfoItemFlightSegmentSupplierRef1 SupplierRef;

        public string Text;

        public string BSGIndicator;

        public string UpdatedArrivalTime;

        public string UpdatedDepartureTime;

        public TravelItineraryItineraryInfoItemFlightSegmentCabin1 Cabin;

        [XmlAttribute]
        public string AirMilesFlown;

        [XmlAttribute]
        public string ArrivalDateTime;

        [XmlAttribute]
        public string ConnectionInd;

        [XmlAttribute]
        public string DayOfWeekInd;

        [XmlAttribute]
        public string DepartureDateTime;

        [XmlAttribute]
        public string SegmentBookedDate;

        [XmlAttribute]
        public string ElapsedTime;

        [XmlAttribute]
        public bool eTicket;

        [XmlIgnore]
        public bool eTicketSpecified;

        [XmlAttribute]
        public string FlightNumber;

        [XmlAttribute]
        public string NumberInParty;

        [XmlAttribute]
        public string ResBookDesigCode;

        [XmlAttribute]
        public string SegmentNumber;

        [XmlAttribute]
        public bool SmokingAllowed;

        [XmlIgnore]
        public bool SmokingAllowedSpecified;

        [XmlAttribute]
        public bool SpecialMeal;

        [XmlIgnore]
        public bool SpecialMealSpecified;

        [XmlAttribute]
        public string Status;

        [XmlAttribute]
        public string StopQuantity;

        [XmlAttribute]
        public bool IsPast;

        [XmlIgnore]
        public bool IsPastSpecified;

        [XmlAttribute]
        public bool CodeShare;

        [XmlIgnore]
        public bool CodeShareSpecified;

        [XmlAttribute]
        public bool Wetlease;

        [XmlIgnore]
        public bool WetleaseSpecified;

        [XmlAttribute]
        public string Id;
    }
}
