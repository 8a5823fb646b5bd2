#pragma warning disable 1591

namespace webservices.travelport {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public class typeBaseAirSegment : Segment1 {
        
        public SponsoredFltInfo SponsoredFltInfo;
        
        public CodeshareInfo CodeshareInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AirAvailInfo")]
        public AirAvailInfo[] AirAvailInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightDetails")]
        public FlightDetails[] FlightDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightDetailsRef")]
        public FlightDetailsRef[] FlightDetailsRef;
        
        [System.Xml.Serialization.XmlElementAttribute("AlternateLocationDistanceRef")]
        public AlternateLocationDistanceRef[] AlternateLocationDistanceRef;
        
        public Connection Connection;
        
        [System.Xml.Serialization.XmlElementAttribute("SellMessage", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public string[] SellMessage;
        
        [System.Xml.Serialization.XmlElementAttribute("RailCoachDetails")]
        public RailCoachDetails[] RailCoachDetails;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OpenSegment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpenSegmentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Group;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CabinClass;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string FlightTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TravelTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Distance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ParticipantLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LinkAvailability;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkAvailabilitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PolledAvailabilityOption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AvailabilityDisplayType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeEticketability ETicketability;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ETicketabilitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Equipment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MarriageGroup;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriageGroupSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfStops;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfStopsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Seamless;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeamlessSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ChangeOfPlane;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GuaranteedPaymentCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HostTokenRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassiveProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OptionalServicesIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionalServicesIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AvailabilitySource;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string APISRequirementsRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BlackListed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlackListedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperationalStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string NumberInParty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RailCoachNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BookingDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool FlownSegment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ScheduleChange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandIndicator;

        public typeBaseAirSegment() {
            this.ChangeOfPlane = false;
            this.FlownSegment = false;
            this.ScheduleChange = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class SponsoredFltInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string SponsoredLNB;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string NeutralLNB;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FltKey;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class CodeshareInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperatingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperatingFlightNumber;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class AirAvailInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("BookingCodeInfo")]
        public BookingCodeInfo[] BookingCodeInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FareTokenInfo")]
        public AirAvailInfoFareTokenInfo[] FareTokenInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HostTokenRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class BookingCodeInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CabinClass;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingCounts;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    public class AirAvailInfoFareTokenInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HostTokenRef;
    }
}
