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
    [XmlType(TypeName = "ItineraryPricing.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("ItineraryPricing.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ItineraryPricingPNRB
    {
        [XmlArrayItem("TicketingInstruction", IsNullable = false)]
        public TicketingInstructionsInfoPNRBTicketingInstruction[] TicketingInstructionsInfo;

        [XmlElement("FuturePriceInfo")]
        public FuturePriceInfoPNRB[] FuturePriceInfo;

        [XmlArrayItem("PAC", IsNullable = false)]
        public PACInfoPNRBPAC[] PACInfo;

        [XmlElement("PricedItinerary")]
        public PricedItineraryPNRB[] PricedItinerary;

        [XmlAttribute(DataType="integer")]
        public string numberInParty;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class TicketingInstructionsInfoPNRBTicketingInstruction
    {
        [XmlAttribute]
        public string NameAssociation;

        [XmlAttribute]
        public short segmentAssociationId;

        [XmlIgnore]
        public bool segmentAssociationIdSpecified;

        [XmlAttribute]
        public string Text;

        [XmlAttribute]
        public string Id;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FuturePriceInfo.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("FuturePriceInfo.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class FuturePriceInfoPNRB
    {
        public string Text;

        [XmlAttribute]
        public string RPH;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class PACInfoPNRBPAC
    {
        [XmlAttribute]
        public string NameAssociation;

        [XmlAttribute]
        public string Text;

        [XmlAttribute]
        public string Id;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PricedItinerary.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("PricedItinerary.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class PricedItineraryPNRB
    {
        public PricedItineraryPNRBAirItineraryPricingInfo AirItineraryPricingInfo;

        public NetTicketingInfoType NetTicketingInfo;

        [XmlAttribute]
        public string TaxExempt;

        [XmlAttribute]
        public string StatusCode;

        [XmlAttribute(DataType="integer")]
        public string SequenceNumber;

        [XmlAttribute]
        public string InputMessage;

        [XmlAttribute]
        public string ValidatingCarrier;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class PricedItineraryPNRBAirItineraryPricingInfo
    {
        [XmlElement("ItinTotalFare")]
        public FeeDetailsTotal[] ItinTotalFare;

        [XmlElement("PTC_FareBreakdown")]
        public FareBreakdown[] PTC_FareBreakdown;

        public TicketingFees TicketingFees;

        public SignatureLine SignatureLine;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class FeeDetailsTotal : FeeDetailsMisc
    {
        public FeeDetailsTotalTaxes Taxes;

        public FeeDetailsMisc Totals;

        public ReissueDetails ReissueDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class FeeDetailsTotalTaxes
    {
        [XmlElement("Tax")]
        public TaxMisc[] Tax;

        [XmlElement("TaxBreakdownCode")]
        public FeeDetailsTotalTaxesTaxBreakdownCode[] TaxBreakdownCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "Tax.Misc", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("Tax.Misc", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class TaxMisc
    {
        public Amount1 Amount;

        [XmlAttribute]
        [DefaultValue(false)]
        public bool exempt;

        [XmlAttribute]
        public string code;

        public TaxMisc()
        {
            this.exempt = false;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "Amount", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("Amount", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class Amount1
    {
        [XmlAttribute]
        [DefaultValue(CurrencyCodeList.USD)]
        public CurrencyCodeList currencyCode;

        [XmlAttribute]
        public string currency;

        [XmlText]
        public decimal Value;

        public Amount1()
        {
            this.currencyCode = CurrencyCodeList.USD;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class FeeDetailsTotalTaxesTaxBreakdownCode
    {
        [XmlAttribute]
        public bool TaxPaid;

        [XmlIgnore]
        public bool TaxPaidSpecified;

        [XmlText]
        public string Value;
    }

    [Serializable]
    [XmlInclude(typeof(FeeDetailsTotal))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FeeDetails.Misc", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("FeeDetails.Misc", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class FeeDetailsMisc
    {
        public Amount1 Base;

        public Amount1 Equiv;

        public Amount1 TotalTax;

        public Amount1 Total;

        [XmlElement(DataType="date")]
        public DateTime EffectiveDate;

        [XmlIgnore]
        public bool EffectiveDateSpecified;

        [XmlAttribute]
        public string code;

        [XmlAttribute]
        public string description;

        [XmlAttribute]
        public int quantity;

        [XmlIgnore]
        public bool quantitySpecified;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class ReissueDetails
    {
        public string DocumentNumber;

        public string BaseFare;

        public string TaxAmount;

        public string AddCollectAmount;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class FareBreakdown : PassengerQuantity
    {
        [XmlElement("FareBasisCode")]
        public string[] FareBasisCode;

        [XmlElement("FareCalc")]
        public string[] FareCalc;

        [XmlElement("FlightSegment")]
        public FareBreakdownFlightSegment[] FlightSegment;

        [XmlElement("FareComponent")]
        public FareBreakdownFareComponent[] FareComponent;

        public FareBreakdownPassengerTypeRequested PassengerTypeRequested;

        public FareBreakdownPassengerTypePriced PassengerTypePriced;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class FareBreakdownFlightSegment
    {
        public string DepartureDateTime;

        public string ResBookDesigCode;

        public string FlightNumber;

        public string ActionCode;

        public string FlightType;

        public Airport AirPort;

        public string OperatingAirline;

        public string FareBasisCode;

        public ValidityDates ValidityDates;

        public BaggageAllowance BaggageAllowance;

        [XmlAttribute]
        public string RPH;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("Airport", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class Airport
    {
        [XmlAttribute]
        public string name;

        [XmlAttribute]
        [DefaultValue("IATA")]
        public string codeContext;

        [XmlAttribute]
        public string terminal;

        [XmlAttribute]
        public string gate;

        [XmlText]
        public string Value;

        public Airport()
        {
            this.codeContext = "IATA";
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("ValidityDates", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ValidityDates
    {
        public string NotValidBefore;

        public string NotValidAfter;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("BaggageAllowance", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class BaggageAllowance
    {
        [XmlAttribute]
        public string Number;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class FareBreakdownFareComponent
    {
        public FareBreakdownFareComponentLocation Location;

        public FareBreakdownFareComponentDates Dates;

        [XmlArrayItem("FlightSegmentNumber", IsNullable=false)]
        public string[] FlightSegmentNumbers;

        [XmlAttribute]
        public string FareBasisCode;

        [XmlAttribute]
        public string FareDirectionality;

        [XmlAttribute]
        public string Amount;

        [XmlAttribute]
        public string TicketDesignator;

        [XmlAttribute]
        public string GoverningCarrier;

        [XmlAttribute]
        public string FareComponentNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class FareBreakdownFareComponentLocation
    {
        [XmlAttribute]
        public string Origin;

        [XmlAttribute]
        public string Destination;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class FareBreakdownFareComponentDates
    {
        [XmlAttribute]
        public string DepartureDateTime;

        [XmlAttribute]
        public string ArrivalDateTime;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class FareBreakdownPassengerTypeRequested
    {
        [XmlAttribute]
        public string Code;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class FareBreakdownPassengerTypePriced
    {
        [XmlAttribute]
        public string Code;
    }

    [Serializable]
    [XmlInclude(typeof(FareBreakdown))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class PassengerQuantity
    {
        [XmlElement("PassengerTypeQuantity")]
        public PassengerQuantityPassengerTypeQuantity[] PassengerTypeQuantity;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class PassengerQuantityPassengerTypeQuantity
    {
        [XmlAttribute]
        public string Code;

        [XmlAttribute(DataType="integer")]
        public string Quantity;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class TicketingFees
    {
        [XmlElement("FeeInformation")]
        public FeeInformation[] FeeInformation;

        [XmlAttribute]
        public string Disclaimer;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class FeeInformation
    {
        public string ServiceType;

        public string OnlineInterlineService;

        public string NonRefundableInd;

        public string NonCommissionInd;

        public string GuaranteeType;

        public string FunctionCode;

        public string DisplayOnOutputInd;

        public decimal Amount;

        [XmlIgnore]
        public bool AmountSpecified;

        public string AccountData;

        public string CurrenyCode;

        public string Description;

        public string WaiverCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class SignatureLine
    {
        public string Text;

        [XmlAttribute]
        public string ExpirationDateTime;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class NetTicketingInfoType
    {
        public FareDetailsType NetFareDetails;

        public FareDetailsType SellingFareDetails;

        [XmlAttribute]
        public string AccountCode;

        [XmlAttribute]
        public string CorporateId;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class FareDetailsType
    {
        public Amount1 BaseFare;

        public Amount1 EquivFare;

        public Amount1 TotalTax;

        public Amount1 TotalFare;

        public CommissionType1 Commission;

        public string FareCalc;

        [XmlArrayItem("Tax", IsNullable=false)]
        public TaxMisc[] Taxes;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CommissionType", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("CommissionType", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class CommissionType1
    {
        public PercentageType Percentage;

        public Amount1 Amount;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("PercentageType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PercentageType
    {
        [XmlAttribute]
        public string Type;

        [XmlText]
        public string Value;
    }
}
