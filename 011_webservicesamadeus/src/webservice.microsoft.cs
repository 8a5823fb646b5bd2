using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus
{

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("Arrival", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class Arrival13 : FlightArrivalType13
    {
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("ArrivalCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class ArrivalCode13
    {
        [XmlAttribute()]
        public string Application;
        [XmlAttribute(DataType = "positiveInteger")]
        public string Area;
        [XmlAttribute()]
        public DistanceUnitListType13 UOM;
        [XmlIgnoreAttribute()]
        public bool UOMSpecified;
        [XmlTextAttribute()]
        public string Value;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("CabinType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class CabinType14 : CodesetType13
    {
        public string Name;
        [XmlElementAttribute("OriginDestinationReferences", DataType = "token")]
        public string[] OriginDestinationReferences;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("Departure", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class Departure13 : FlightDepartureType13
    {
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("DepartureCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class DepartureCode13
    {
        [XmlAttribute()]
        public string Application;
        [XmlAttribute(DataType = "positiveInteger")]
        public string Area;
        [XmlAttribute()]
        public DistanceUnitListType13 UOM;
        [XmlIgnoreAttribute()]
        public bool UOMSpecified;
        [XmlTextAttribute()]
        public string Value;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("Equipment", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class Equipment13 : AircraftSummaryType13
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("FareReferenceKey", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class FareReferenceKey13
    {
        [XmlAttribute(DataType = "token")]
        public string refs;
        [XmlTextAttribute()]
        public string Value;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("FlightDistance", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class FlightDistance13 : FlightDistanceType13
    {
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("FlightDuration", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class FlightDuration13 : FlightDurationType13
    {
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("Frequency", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class Frequency13 : FlightFrequencyType13
    {
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("OnTimePerformance", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class OnTimePerformance13
    {
        [XmlAttribute()]
        public decimal Percent;
        [XmlIgnoreAttribute()]
        public bool PercentSpecified;
        [XmlAttribute(DataType = "gYearMonth")]
        public string Period;
        [XmlAttribute(DataType = "NMTOKEN")]
        public string Type;
        [XmlAttribute()]
        public decimal LatePercent;
        [XmlIgnoreAttribute()]
        public bool LatePercentSpecified;
        [XmlAttribute()]
        public decimal CancelledPercent;
        [XmlIgnoreAttribute()]
        public bool CancelledPercentSpecified;
        [XmlAttribute()]
        public bool SpecialHighlightInd;
        [XmlIgnoreAttribute()]
        public bool SpecialHighlightIndSpecified;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("OriginDestination", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class OriginDestination13 : OriginDestinationType13
    {
        public TotalJourney13 TotalJourney;
        [XmlElementAttribute("FlightReferences")]
        public FlightReferences13[] FlightReferences;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("AddressMetadata", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class AddressMetadata13 : AddressMetadataType23
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("AddressMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class AddressMetadatas13
    {
        [XmlElementAttribute("AddressMetadata")]
        public AddressMetadata13[] AddressMetadata;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class FlightArrivalTypeAirportCode13
    {
        [XmlAttribute()]
        public string Application;
        [XmlAttribute(DataType = "positiveInteger")]
        public string Area;
        [XmlAttribute()]
        public DistanceUnitListType13 UOM;
        [XmlIgnoreAttribute()]
        public bool UOMSpecified;
        [XmlTextAttribute()]
        public string Value;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class FlightDepartureTypeAirportCode13
    {
        [XmlAttribute()]
        public string Application;
        [XmlAttribute(DataType = "positiveInteger")]
        public string Area;
        [XmlAttribute()]
        public DistanceUnitListType13 UOM;
        [XmlIgnoreAttribute()]
        public bool UOMSpecified;
        [XmlTextAttribute()]
        public string Value;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("ResDateTime", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class ResDateTime13
    {

        [XmlElementAttribute("Date", typeof(ResDateTimeDate13))]
        [XmlElementAttribute("Timestamp", typeof(System.DateTime))]
        public object Item;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("StopLocations", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class StopLocations13 : StopLocationType13
    {
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("TotalJourney", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class TotalJourney13 : TotalJourneyType13
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AircraftSummaryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("AircraftSummaryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class AircraftSummaryType13 : AircraftCoreType13
    {
        public string Name;
        public string AirlineEquipCode;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("AircraftCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public class AircraftCode13 : AircraftCodeType13
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AircraftCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("AircraftCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    [XmlIncludeAttribute(typeof(AircraftSummaryType13))]
    public class AircraftCoreType13
    {
        public AircraftCode13 AircraftCode;
        [XmlAttribute()]
        public bool ChangeOfGaugeInd;
        [XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified;
        [XmlAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AircraftCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("AircraftCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class AircraftCodeType13
    {
        [XmlAttribute(DataType = "token")]
        public string refs;
        [XmlAttribute(DataType = "token")]
        public string ObjectMetaReferences;
        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FlightArrivalType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("FlightArrivalType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class FlightArrivalType13
    {
        public FlightArrivalTypeAirportCode13 AirportCode;
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime Date;
        [XmlIgnoreAttribute()]
        public bool DateSpecified;
        public string Time;
        [XmlElementAttribute(DataType = "integer")]
        public string ChangeOfDay;
        public string AirportName;
        public FlightArrivalTypeTerminal13 Terminal;
        [XmlAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FlightDepartureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("FlightDepartureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class FlightDepartureType13
    {
        public FlightDepartureTypeAirportCode13 AirportCode;
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime Date;
        public string Time;
        public string AirportName;
        public FlightDepartureTypeTerminal13 Terminal;
        [XmlAttribute(DataType = "token")]
        public string refs;
    }




    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FlightDistanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("FlightDistanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class FlightDistanceType13
    {
        [XmlElementAttribute(DataType = "positiveInteger")]
        public string Value;
        public string UOM;
        public string Application;
        [XmlAttribute(DataType = "token")]
        public string refs;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FlightDurationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("FlightDurationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class FlightDurationType13
    {
        [XmlElementAttribute(DataType = "duration")]
        public string Value;
        public string Application;
        [XmlAttribute(DataType = "token")]
        public string refs;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FlightFrequencyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("FlightFrequencyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class FlightFrequencyType13
    {
        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OriginDestinationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("OriginDestinationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class OriginDestinationType13
    {
        public DepartureCode13 DepartureCode;
        public ArrivalCode13 ArrivalCode;
        [XmlAttribute(DataType = "token")]
        public string refs;
        [XmlAttribute(DataType = "token")]
        public string OriginDestinationKey;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "StopLocationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("StopLocationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class StopLocationType13
    {
        [XmlElementAttribute("StopLocation")]
        public StopLocationTypeStopLocation13[] StopLocation;
        [XmlAttribute()]
        public bool ChangeOfGaugeInd;
        [XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified;
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TotalJourneyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("TotalJourneyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class TotalJourneyType13
    {
        [XmlElementAttribute(DataType = "duration")]
        public string Time;
        public TotalJourneyTypeDistance13 Distance;
        [XmlAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class StopLocationTypeStopLocation13
    {
        public AirportCode13 AirportCode;
        public string Name;
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime ArrivalDate;
        public string ArrivalTime;
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime DepartureDate;
        public string DepartureTime;
        public Equipment13 Equipment;
        [XmlElementAttribute(DataType = "duration")]
        public string GroundTime;
        [XmlAttribute(DataType = "token")]
        public string refs;
    }

}
