namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemFlightSegment {
        
        public TravelItineraryItineraryInfoItemFlightSegmentBSG_Record BSG_Record;
        
        public TravelItineraryItineraryInfoItemFlightSegmentCheckInAirline CheckInAirline;
        
        public TravelItineraryItineraryInfoItemFlightSegmentCodeshareRecord CodeshareRecord;
        
        public TravelItineraryItineraryInfoItemFlightSegmentDestinationLocation DestinationLocation;
        
        public TravelItineraryItineraryInfoItemFlightSegmentEquipment Equipment;
        
        public TravelItineraryItineraryInfoItemFlightSegmentMarketingAirline MarketingAirline;
        
        public TravelItineraryItineraryInfoItemFlightSegmentMarketingCodeshareRecord MarketingCodeshareRecord;
        
        public TravelItineraryItineraryInfoItemFlightSegmentMarriageGrp MarriageGrp;
        
        [System.Xml.Serialization.XmlElementAttribute("Meal")]
        public TravelItineraryItineraryInfoItemFlightSegmentMeal[] Meal;
        
        [System.Xml.Serialization.XmlElementAttribute("OperatingAirline")]
        public TravelItineraryItineraryInfoItemFlightSegmentOperatingAirline[] OperatingAirline;
        
        public TravelItineraryItineraryInfoItemFlightSegmentOperatingAirlinePricing OperatingAirlinePricing;
        
        public TravelItineraryItineraryInfoItemFlightSegmentOperatingAirlineRecord OperatingAirlineRecord;
        
        public TravelItineraryItineraryInfoItemFlightSegmentDisclosureCarrier DisclosureCarrier;
        
        public TravelItineraryItineraryInfoItemFlightSegmentOriginLocation OriginLocation;
        
        public TravelItineraryItineraryInfoItemFlightSegmentSupplierRef SupplierRef;
        
        public string Text;
        
        public string BSGIndicator;
        
        public string UpdatedArrivalTime;
        
        public string UpdatedDepartureTime;
        
        public TravelItineraryItineraryInfoItemFlightSegmentCabin Cabin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirMilesFlown;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalDateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectionInd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DayOfWeekInd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureDateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentBookedDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ElapsedTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool eTicket;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTicketSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumberInParty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResBookDesigCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SmokingAllowed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmokingAllowedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SpecialMeal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialMealSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopQuantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPast;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPastSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CodeShare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeShareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Wetlease;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WetleaseSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemFlightSegmentBSG_Record {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BSGPNRCreatedDate;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemFlightSegmentCheckInAirline {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompanyShortName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemFlightSegmentDestinationLocation {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Terminal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TerminalCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemFlightSegmentMarketingAirline {
        
        public string Banner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResBookDesigCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemFlightSegmentMarriageGrp {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Group;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Ind;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sequence;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemFlightSegmentOperatingAirline {
        
        public string Banner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResBookDesigCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwningCarrier;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemFlightSegmentDisclosureCarrier {
        
        public string Banner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DOT;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOTSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemFlightSegmentOriginLocation {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Terminal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TerminalCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemFlightSegmentCabin {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SabreCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Lang;
    }
}
