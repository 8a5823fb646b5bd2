namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("PaxSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class PaxSegmentType9 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaxSegmentID;

        public bool ARNK_Ind;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARNK_IndSpecified;

        public bool TicketlessInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified;

        public bool SecureFlightInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
        public string Duration;

        public string SegmentTypeCode;

        public CabinTypeType10 CabinType;

        public TransportDepType9 Dep;

        public TransportArrivalType9 Arrival;

        public DatedMarketingSegmentType9 MarketingCarrierInfo;

        public DatedOperatingSegmentType9 OperatingCarrierInfo;

        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLeg")]
        public DatedOperatingLegType9[] DatedOperatingLeg;

        public SettlementInfoType8 SettlementInfo;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CabinTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("CabinTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class CabinTypeType10 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CabinTypeCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CabinTypeName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransportDepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("TransportDepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class TransportDepType9 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BoardingGateID;

        public string IATA_LocationCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StationName;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TerminalName;

        public DateTimeType5 AircraftScheduledDateTime;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransportArrivalType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("TransportArrivalType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class TransportArrivalType9 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BoardingGateID;

        public string IATA_LocationCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StationName;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TerminalName;

        public DateTimeType5 AircraftScheduledDateTime;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedMarketingSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("DatedMarketingSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class DatedMarketingSegmentType9 {
        public string CarrierDesigCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierName;

        public string MarketingCarrierFlightNumberText;

        public string OperationalSuffixText;

        public string RBD_Code;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedOperatingSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("DatedOperatingSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class DatedOperatingSegmentType9 {
        public string CarrierDesigCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierName;

        public string OperatingCarrierFlightNumberText;

        public string RBD_Code;

        public string OperationalSuffixText;

        public DisclosureType8 Disclosure;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedOperatingLegType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("DatedOperatingLegType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class DatedOperatingLegType9 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DatedOperatingLegID;

        public CarrierAircraftTypeType9 CarrierAircraftType;

        public bool ChangeofGaugeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeofGaugeIndSpecified;

        public MeasureType12 DistanceMeasure;

        public TransportDepType9 Dep;

        public TransportArrivalType9 Arrival;

        public IATA_AircraftTypeType9 IATA_AircraftType;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime OnGroundTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnGroundTimeSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierAircraftTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("CarrierAircraftTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class CarrierAircraftTypeType9 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierAircraftTypeCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierAircraftTypeName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IATA_AircraftTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("IATA_AircraftTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class IATA_AircraftTypeType9 {
        public string IATA_AircraftTypeCode;
    }
}
