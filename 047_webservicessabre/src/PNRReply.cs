using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class ErrorsPNRBError
    {
        public string Code;
        public string Message;

        public string Severity;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "UpdateErrors.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateErrors.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class UpdateErrorsPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public UpdateErrorsPNRBError[] Error;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class UpdateErrorsPNRBError
    {
        public string Code;
        public string Message;

        public string Severity;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UpdateId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Results.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Results.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class ResultsPNRB
    {

        [System.Xml.Serialization.XmlArrayItemAttribute("fragment", IsNullable = false)]
        public ResultsPNRBFragment[] Request;

        [System.Xml.Serialization.XmlElementAttribute("UpdateResult")]
        public ResultsPNRBUpdateResult[] UpdateResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class ResultsPNRBFragment
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
        public byte[] Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class ResultsPNRBUpdateResult
    {
        [System.Xml.Serialization.XmlElementAttribute("Item")]
        public ResultsPNRBUpdateResultItem[] Item;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UpdateId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class ResultsPNRBUpdateResultItem
    {
        public ResultsPNRBUpdateResultItemAncillaryServicePricing AncillaryServicePricing;

        public OpenReservationElementType1 OpenReservationElement;

        public AirType2 AirSegment;

        public RefundResultPNRB RefundResult;

        public ResultsPNRBUpdateResultItemBookAndHoldResult BookAndHoldResult;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class ResultsPNRBUpdateResultItemAncillaryServicePricing
    {
        public AncillaryPricePNRB OriginalBasePrice;

        public AncillaryPricePNRB EquivalentPrice;

        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable = false)]
        public AncillaryTaxPNRB[] Taxes;

        public AncillaryPricePNRB TTLPrice;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RefundResult.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("RefundResult.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class RefundResultPNRB
    {

        [System.Xml.Serialization.XmlElementAttribute("CarrierRefund")]
        public CarrierRefundPNRB[] CarrierRefund;

        [System.Xml.Serialization.XmlElementAttribute("WarningCarrierRefund")]
        public WarningCarrierRefundPNRB[] WarningCarrierRefund;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierRefund.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierRefund.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class CarrierRefundPNRB
    {
        public string Amount;

        public string CarrierCode;

        public string Currency;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WarningCarrierRefund.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("WarningCarrierRefund.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class WarningCarrierRefundPNRB
    {
        public string CarrierCode;

        public string Message;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class ResultsPNRBUpdateResultItemBookAndHoldResult
    {
        public string AirlineCode;

        public ResultsPNRBUpdateResultItemBookAndHoldResultStatus Status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class ResultsPNRBUpdateResultItemBookAndHoldResultStatus
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string message;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SubscriptionCards.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SubscriptionCards.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class SubscriptionCardsPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("SubscriptionCard")]
        public SubscriptionCardPNRB[] SubscriptionCard;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SubscriptionCardSegments.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SubscriptionCardSegments.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class SubscriptionCardSegmentsPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("SubscriptionCardSegment")]
        public SubscriptionCardSegmentPNRB[] SubscriptionCardSegment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AccountingLines.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AccountingLines.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AccountingLinesPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("AccountingLine")]
        public AccountingLinePNRB[] AccountingLine;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DescriptiveBillingInformation.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("DescriptiveBillingInformation.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class DescriptiveBillingInformationPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("DescriptiveBillingInfo")]
        public DescriptiveBillingInfoPNRB[] DescriptiveBillingInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayInfos.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PayInfos.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class PayInfosPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("PayInfo")]
        public PayInfoPNRB[] PayInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AddressLines.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AddressLines.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AddressLinesPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public AddressLinePNRB[] AddressLine;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Addresses.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Addresses.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AddressesPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public AddressPNRB[] Address;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirSegment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AirSegment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AirSegmentPNRB
    {
        public string StatusCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string NumberOfSeats;

        public string AirlineDesignator;

        public string ClassOfService;

        public string FlightNumber;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string NumberOfStops;

        public string SegmentTag;

        public bool SpecialMeal;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialMealSpecified;

        public System.DateTime DepartureTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureTimeSpecified;

        public string FlightStatusDescription;

        public string ETicketEligibilityIndicator;

        public string ConnectionIndicator;

        public string MarriedConnectionIndicator;

        public ItinerarySpecialRequestsPNRB SegmentSpecialRequests;

        [System.Xml.Serialization.XmlArrayItemAttribute("PreReservedSeat", IsNullable = false)]
        public PreReservedSeatPNRB[] PreReservedSeats;

        public LoyaltyPNRB FrequentFlyer;

        public string OtherAirlineSign;

        public bool Informational;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InformationalSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string index;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirSegmentARNK.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AirSegmentARNK.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AirSegmentARNKPNRB
    {
        public string SurfaceSegmentIndicator;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string segmentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirSegmentBundledSell.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AirSegmentBundledSell.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AirSegmentBundledSellPNRB
    {
        public string ClassOfService;

        public string AirlineCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DepartureDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;

        public string DepartureCity;

        public string ArrivalCity;

        public string ConnectingCity;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime DepartureTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureTimeSpecified;

        public string FlightNumber;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ArrivalDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime ArrivalTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalTimeSpecified;

        public int NumberOfStops;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfStopsSpecified;

        public string StatusCode;

        public ItinerarySpecialRequestsPNRB SegmentSpecialRequests;

        public LoyaltyPNRB FrequentFlyer;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string segmentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirSegmentTypePNRB type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirSegmentMultiLeg.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AirSegmentMultiLeg.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AirSegmentMultiLegPNRB
    {
        public string AirlineDesignator;

        public string AircraftTypeCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DepartureDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;

        public string DepartureTime;

        public string ArrivalDate;

        public string ArrivalTime;

        public string MealCode1;

        public string MealCode2;

        public string MealCode3;

        public string DayOfWeekIndicator;

        public DayOfWeek DayOfWeek;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DayOfWeekSpecified;

        public string ElapsedTime;

        public string AirMilesFlown;

        public bool SmokingPrefOfferedIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmokingPrefOfferedIndicatorSpecified;

        public string OperatingAirlineDesignator;

        public string AirlineName;

        public ItinerarySpecialRequestsPNRB SegmentSpecialRequests;

        [System.Xml.Serialization.XmlArrayItemAttribute("PreReservedSeat", IsNullable = false)]
        public PreReservedSeatPNRB[] PreReservedSeats;

        public LoyaltyPNRB FrequentFlyer;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string segmentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirSegmentOpen.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AirSegmentOpen.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AirSegmentOpenPNRB
    {
        public string StatusCode;

        public string UnitsBooked;

        public string AirlineDesignator;

        public string ClassOfService;

        public string DepartureDate;

        public string DepartureTime;

        public string DayOfWeekIndicator;

        public ItinerarySpecialRequestsPNRB SegmentSpecialRequests;

        [System.Xml.Serialization.XmlArrayItemAttribute("PreReservedSeat", IsNullable = false)]
        public PreReservedSeatPNRB[] PreReservedSeats;

        public LoyaltyPNRB FrequentFlyer;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string segmentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AssociatedPNRSummaries.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedPNRSummaries.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AssociatedPNRSummariesPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("AssociatedPNRSummary")]
        public AssociatedPNRSummaryPNRB[] AssociatedPNRSummary;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EmailAddressUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("EmailAddressUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class EmailAddressUpdatePNRB
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable = false)]
        public NameAssociationTagPNRB[] NameAssociationList;

        public string Address;

        public string Comment;

        public string OverrideFrom;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NameAssociationTag.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("NameAssociationTag.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class NameAssociationTagPNRB
    {
        public string LastName;

        public string FirstName;

        public string Prefix;

        public string NameRefNumber;

        public string Id;

        public int ReferenceId;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceIdSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EmailAddresses.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("EmailAddresses.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class EmailAddressesPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddressPNRB[] EmailAddress;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EmailLines.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("EmailLines.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class EmailLinesPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("EmailLine")]
        public EmailLinePNRB[] EmailLine;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProfileUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ProfileUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class ProfileUpdatePNRB
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable = false)]
        public NameAssociationTagPNRB[] NameAssociationList;

        public string ProfileID;

        public string ProfileType;

        public string PolicyId;

        public string PreferenceId;

        public string PolicyRemovalReason;

        public string OwningAgency;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Profiles.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Profiles.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class ProfilesPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("Profile")]
        public ProfilesPNRBProfile[] Profile;
    }
}
