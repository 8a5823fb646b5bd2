using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.sabre
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/STL/Catalog/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/STL/Catalog/v01", IsNullable = true)]
    public class STL_SimpleTypes_Airline
    {
        public string AircraftConfiguration;

        public string AircraftRegistration;

        [System.Xml.Serialization.XmlElementAttribute("AircraftRegistration.SSIM")]
        public string AircraftRegistrationSSIM;

        public string AircraftType;

        [System.Xml.Serialization.XmlElementAttribute("AircraftType.SSIM")]
        public string AircraftTypeSSIM;

        public string AircraftVersion;

        public string AirlineCodes;

        [System.Xml.Serialization.XmlElementAttribute("AirlineCode.2to4Char")]
        public string AirlineCode2to4Char;

        [System.Xml.Serialization.XmlElementAttribute("AirlineCode.IATA")]
        public string AirlineCodeIATA;

        [System.Xml.Serialization.XmlElementAttribute("AirlineCode.OTA")]
        public string AirlineCodeOTA;

        [System.Xml.Serialization.XmlElementAttribute("AirlineCode.Merchandising")]
        public string AirlineCodeMerchandising;

        public string AirlineCodeOrSpecification;

        public string AirlineSpecification;

        [System.Xml.Serialization.XmlElementAttribute("AirportCode.Merchandising")]
        public string AirportCodeMerchandising;

        [System.Xml.Serialization.XmlElementAttribute("AirportCode.SSIM")]
        public string AirportCodeSSIM;

        public AirTripDirectionType AirTripDirectionType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirTripDirectionTypeSpecified;

        public AirTripType3 AirTripType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirTripTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute("AirSegmentType.PNRB")]
        public STL_SimpleTypes_Airline AirSegmentTypePNRB;

        public short BagCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BagCountSpecified;

        [System.Xml.Serialization.XmlElementAttribute("CabinType.3Chars")]
        public string CabinType3Chars;

        public CabinOrFareType CabinOrFareType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinOrFareTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute("CategoryFareIndicator.Merchandising")]
        public CategoryFareIndicatorMerchandising CategoryFareIndicatorMerchandising;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategoryFareIndicatorMerchandisingSpecified;

        public string ChangeReasons;

        [System.Xml.Serialization.XmlElementAttribute("ChangeReason.Custom")]
        public string ChangeReasonCustom;

        [System.Xml.Serialization.XmlElementAttribute("ChangeReason.IATA")]
        public ChangeReasonIATA ChangeReasonIATA;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeReasonIATASpecified;

        public CheckAvail CheckAvail;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckAvailSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ClientID.Merchandising")]
        public ClientIDMerchandising ClientIDMerchandising;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClientIDMerchandisingSpecified;

        [System.Xml.Serialization.XmlElementAttribute("CorporateID_AccountCode.Merchandising")]
        public string CorporateID_AccountCodeMerchandising;

        public string DelayCode;

        [System.Xml.Serialization.XmlElementAttribute("DocumentType.PNRB")]
        public DocumentTypePNRB DocumentTypePNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocumentTypePNRBSpecified;

        public string DomesticStatusOverride;

        public string ElectronicTicketingInformation;

        public Equipment Equipment;

        [System.Xml.Serialization.XmlElementAttribute("Equipment.Code")]
        public string EquipmentCode;

        public FareApplicationType FareApplicationType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareApplicationTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute("FareRule.Merchandising")]
        public string FareRuleMerchandising;

        public FareStatusType FareStatusType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareStatusTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Flight.Identifier")]
        public FlightIdentifier FlightIdentifier;

        public string FlightNumber;

        [System.Xml.Serialization.XmlElementAttribute("Flight.Identifier.SSI")]
        public FlightIdentifierSSI FlightIdentifierSSI;

        [System.Xml.Serialization.XmlElementAttribute("FlightNumber.Base")]
        public string FlightNumberBase;

        [System.Xml.Serialization.XmlElementAttribute("FlightNumber.OperationalSuffix")]
        public string FlightNumberOperationalSuffix;

        public FlightScheduleType FlightScheduleType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightScheduleTypeSpecified;

        public FlightType1 FlightType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightTypeSpecified;

        public string InFlightServiceInformation;

        public STL_SimpleTypes_Airline LegStatus;

        public string MealServiceNote;

        public string MealServiceType;

        public string OnTimePerformance;

        public int PassengerCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassengerCountSpecified;

        public string PassengerTerminal;

        [System.Xml.Serialization.XmlElementAttribute("PassengerTerminal.OPS")]
        public string PassengerTerminalOPS;

        [System.Xml.Serialization.XmlElementAttribute("PassengerType.Merchandising")]
        public string PassengerTypeMerchandising;

        public string PNRName;

        [System.Xml.Serialization.XmlElementAttribute("POSType.PNRB")]
        public string POSTypePNRB;

        public string PRBD;

        public PricingSourceType PricingSourceType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricingSourceTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PseudoCityCode.Merchandising")]
        public string PseudoCityCodeMerchandising;

        public ProfileType4 ProfileType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileTypeSpecified;

        public RelativeDepartureDayOffset RelativeDepartureDayOffset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelativeDepartureDayOffsetSpecified;

        public string RestrictedPayload;

        [System.Xml.Serialization.XmlElementAttribute("ServiceType.IATA")]
        public string ServiceTypeIATA;

        [System.Xml.Serialization.XmlElementAttribute("RemarkPrintCode.PNRB")]
        public RemarkPrintCodePNRB1 RemarkPrintCodePNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemarkPrintCodePNRBSpecified;

        [System.Xml.Serialization.XmlElementAttribute("RemarkType.PNRB")]
        public RemarkTypePNRB1 RemarkTypePNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemarkTypePNRBSpecified;

        [System.Xml.Serialization.XmlElementAttribute("RequestType.PNRB")]
        public RequestTypePNRB1 RequestTypePNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestTypePNRBSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ResultingFareClass.Merchandising")]
        public string ResultingFareClassMerchandising;

        [System.Xml.Serialization.XmlElementAttribute("RuleTariff.Merchandising")]
        public string RuleTariffMerchandising;

        public string ScheduleName;

        public SeatDirection SeatDirection;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatDirectionSpecified;

        public SectorPortionIndicator SectorPortionIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SectorPortionIndicatorSpecified;

        public string SequenceNumber;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string SerialNumber;

        public SSR SSR;

        public string SupplementalInformation;

        [System.Xml.Serialization.XmlElementAttribute("TicketDesignator.Merchandising")]
        public string TicketDesignatorMerchandising;

        public TicketType TicketType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTypeSpecified;

        public string TrafficRestriction;

        public string ServiceType;

        [System.Xml.Serialization.XmlElementAttribute("SmokingCode.PNRB")]
        public SmokingCodePNRB SmokingCodePNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmokingCodePNRBSpecified;

        [System.Xml.Serialization.XmlElementAttribute("UserId.SSIM")]
        public string UserIdSSIM;

        [System.Xml.Serialization.XmlElementAttribute("WheelchairCode.PNRB")]
        public WheelchairCodePNRB1 WheelchairCodePNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WheelchairCodePNRBSpecified;
    }
}
