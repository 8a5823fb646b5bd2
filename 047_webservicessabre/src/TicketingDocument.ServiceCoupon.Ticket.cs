namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentServiceCouponTicket {
        
        public IdentifierProvider MarketingProvider;
        
        public string MarketingFlightNumber;
        
        public IdentifierProvider OperatingProvider;
        
        public string OperatingFlightNumber;
        
        public ClassOfServiceDetails ClassOfService;
        
        public TicketingDocumentServiceCouponTicketCabin Cabin;
        
        public string FareBasis;
        
        public TicketingDocumentServiceCouponTicketStartLocation StartLocation;
        
        public System.DateTime StartDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;
        
        public TicketingDocumentServiceCouponTicketEndLocation EndLocation;
        
        [System.Xml.Serialization.XmlElementAttribute("EndDateTime", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("EndTime", typeof(System.DateTime), DataType="time")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public System.DateTime Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType8 ItemElementName;
        
        public CodeTicketFareDesignatorDetails TicketDesignator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidBeforeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidAfterDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterDateSpecified;
        
        public string SettlementAuthorization;
        
        public TicketingDocumentServiceCouponTicketBookingStatus BookingStatus;
        
        public string CurrentStatus;
        
        public string PreviousStatus;
        
        public IdentifierControllingProvider CurrentControllingProvider;
        
        public CodeCouponStatus ValidatingProviderCouponStatus;
        
        public IdentifierReservation Reservation;
        
        public FlownCouponDetails FlownCoupon;
        
        public TicketingDocumentAffinity Affinity;
        
        public string BagAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BookingDateSpecified;
        
        public string StopOver;
        
        public string CouponUse;
        
        public ServiceCouponIndicators Indicators;
        
        public IdentifierProvider ValidatingProvider;
        
        public string ConjunctiveDocNumber;
        
        public ServiceCouponInvoluntaryReroute InvoluntaryReroute;
        
        public string StartTimeText;
        
        public AmountBasic FareBreakAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("PlusUp")]
        public TicketingDocumentPlusUp[] PlusUp;
        
        public AmountRate FareBreakDiscount;
        
        public AmountMarkup Markup;
        
        [System.Xml.Serialization.XmlElementAttribute("AssociatedDocNumber")]
        public NumberAssociatedDocument[] AssociatedDocNumber;
        
        public string BookingClass;

        public string Equipment;

        public string PricingRecordFareType;

        public string FareType;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SideTrip;
        
        public TicketingDocumentFareComponent FareComponent;
        
        public AmountCommissionFareComponent Commission;
        
        public AmountsAdditionalFareFareComponent NetFare;
        
        public AmountsAdditionalFareFareComponent AdjustedSellingFare;
        
        public BrandedFare BrandedFare;
        
        public IdentifierNDC SabreServiceID;
        
        public string PriceTypeQualifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string entitlement;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string segmentId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool thirdPartyGroundHandlingIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thirdPartyGroundHandlingIndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool blockSpaceCodeShareIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blockSpaceCodeShareIndicatorSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ClassOfService.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfService.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class ClassOfServiceDetails {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    public class TicketingDocumentServiceCouponTicketCabin {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    public class TicketingDocumentServiceCouponTicketStartLocation {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    public class TicketingDocumentServiceCouponTicketEndLocation {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Code.TicketFareDesignator.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Code.TicketFareDesignator.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class CodeTicketFareDesignatorDetails {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool appendCommission;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appendCommissionSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    public class TicketingDocumentServiceCouponTicketBookingStatus {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Code.CouponStatus", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Code.CouponStatus", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class CodeCouponStatus {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hosted;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string provider;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlownCoupon.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("FlownCoupon.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class FlownCouponDetails {
        
        public string MarketingProvider;
        
        public string MarketingFlightNumber;
        
        public string OperatingProvider;
        
        public string OperatingFlightNumber;
        
        public ClassOfServiceDetails ClassOfService;
        
        public string DepartureCity;
        
        public System.DateTime DepartureDateTime;
        
        public System.DateTime ArrivalDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateTimeSpecified;
        
        public string ArrivalCity;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FlightOriginalDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightOriginalDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCoupon.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCoupon.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class ServiceCouponIndicators {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool fareBreak;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fareBreakSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool turnaround;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool turnaroundSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool noBreak;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noBreakSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool connectionOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connectionOverrideSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zeroFareAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zeroFareAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool unchargeableSurface;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unchargeableSurfaceSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sideTripStart;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sideTripStartSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sideTripEnd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sideTripEndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCoupon.InvoluntaryReroute", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCoupon.InvoluntaryReroute", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class ServiceCouponInvoluntaryReroute {
        
        public string Reason;
        
        public string RerouteDescription;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Provider;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Basic.OBFee.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Basic.OBFee.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class AmountBasicOBFeePir : AmountBasic {
        
        public string FeeCode;
        
        public string PricedCode;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountBasicOBFee))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountBasicOBFeePir))]
    public class AmountBasic {
        
        public Amount3 Amount;
        
        public string Text;
        
        public bool ApplyCreditInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyCreditIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class Amount3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Basic.OBFee", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Basic.OBFee", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class AmountBasicOBFee : AmountBasic {
        
        public string FeeCode;
        
        public AmountsObFeeIndicators Indicators;
        
        public string CcBinNumber;
        
        public AmountRate Percentage;
        
        public AmountBasic MaxAmount;
        
        public AmountBasic GstAmount;
        
        public string PricedCode;
        
        public string WaiverCode;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amounts.ObFee.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.ObFee.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class AmountsObFeeIndicators {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string iataReissue;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string iataInterline;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string iataCommission;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isManual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isManualSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Rate", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Rate", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountMarkUpFareComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountCommission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountCommissionFareComponent))]
    public class AmountRate {
        
        public Amount3 Amount;
        
        public decimal PercentageRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageRateSpecified;
        
        public string Text;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.MarkUp.FareComponent", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.MarkUp.FareComponent", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class AmountMarkUpFareComponent : AmountRate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string applicationId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ruleSource;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ruleNumber;
    }
}
