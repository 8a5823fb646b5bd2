namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ItineraryTicketCouponFlightStopDepartingInfo {
        
        public string DestinationAirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string Terminal;
        
        public string Meals;
        
        public string FlightDuration;

    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ItineraryTicketCouponFlightStopNewEquipment {
        
        public string Code;
        
        public string Name;

    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ItineraryTicketCouponOpen {
        
        public OpenDeparture OpenDeparture;
        
        public OpenArrival OpenArrival;
        
        public Carrier3 Carrier;
        
        public OperatingCarrier2 OperatingCarrier;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;

    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class OpenDeparture : AirDepartureType {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class OpenArrival : AirArrivalType {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class MaximumStay {
        
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(DayOfWeek))]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(Value))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class Value {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ValueUnit.D)]
        public ValueUnit Unit = ValueUnit.D;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value1;

        public Value() {
            this.Unit = ValueUnit.D;
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class MinimumStay {
        
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(DayOfWeek))]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(Value))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class NetRemit {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string APBC;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AEBA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetRemitNRIndicator NRIndicator;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class OfferCodeID {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Office", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class Office2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OfficeType2 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class OtherVendorInformation {
        
        [System.Xml.Serialization.XmlElementAttribute("Vendor")]
        public Vendor[] Vendor;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class Penalty {
        
        public TicketText TicketText;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTextSpecified;
        
        public FeeApplies FeeApplies;
        
        public CurrencyCode18 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Change")]
        public Change1[] Change;
        
        [System.Xml.Serialization.XmlElementAttribute("Cancel")]
        public Cancel2[] Cancel;
        
        public Failure Failure;
        
        public Replace Replace;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyTicketRefundable TicketRefundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketRefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRequired DepositRequired;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRequiredSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRefundable DepositRefundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyReusable Reusable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Changeable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cancelable;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class Replace {
        
        public ReplaceAmount Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public Taxes Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ReplaceAmount {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplaceAmountUnit Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class PrivateFares {
        
        public Office2 Office;
        
        [System.Xml.Serialization.XmlElementAttribute("Corporate")]
        public Corporate1[] Corporate;
        
        [System.Xml.Serialization.XmlElementAttribute("PromoCodes")]
        public PromoCodes1[] PromoCodes;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyPrograms")]
        public PrivateFaresLoyaltyPrograms[] LoyaltyPrograms;

        [System.Xml.Serialization.XmlElementAttribute("PassengerType", typeof(PrivateFaresPassengerType))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerInfo", typeof(TravelerInfo))]
        public object[] Items;

        [System.Xml.Serialization.XmlArrayItemAttribute("TourCode", IsNullable=false)]
        public PrivateFaresTourCode[] TourCodes;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("PromoCodes", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class PromoCodes1 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber[] TravelerElementNumber;
        
        public string AirlineCode;
        
        public string PromoCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorporateIndex;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class PrivateFaresLoyaltyPrograms {
        
        public string LoyaltyMemberID;
        
        public string Name;
        
        public string AirlineCode;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class PrivateFaresPassengerType {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef21[] TravelerIDRef;
        
        public string Code;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class TravelerInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class PrivateFaresTourCode {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class Restrictions {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMinimumStay.Y)]
        public RestrictionsMinimumStay MinimumStay = RestrictionsMinimumStay.Y;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMaximumStay.Y)]
        public RestrictionsMaximumStay MaximumStay = RestrictionsMaximumStay.Y;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsAdvance.Y)]
        public RestrictionsAdvance Advance = RestrictionsAdvance.Y;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsPenalty.Y)]
        public RestrictionsPenalty Penalty = RestrictionsPenalty.Y;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public Restrictions() {
            this.MinimumStay = RestrictionsMinimumStay.Y;
            this.MaximumStay = RestrictionsMaximumStay.Y;
            this.Advance = RestrictionsAdvance.Y;
            this.Penalty = RestrictionsPenalty.Y;
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class Service {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber3[] SegmentElementNumber;
        
        public object ServiceElementNumber;
        
        public TravelerElementNumber TravelerElementNumber;
        
        public ServicePrice3 ServicePrice;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable=false)]
        public ServiceOperation[] ServicePriceCalc;
        
        public TicketByDate3 TicketByDate;
        
        public Penalties3 Penalties;
        
        public ServiceCommission Commission;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public ServiceEndorsement[] Endorsement;
        
        public object ValidatingCarrier;
        
        public BookingInstructions BookingInstructions;
        
        public object Amount;
        
        public object Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] DescriptionDetails;
        
        public string DescriptionVariable;
        
        public string AutoConfirm;
        
        public InstantPurchase InstantPurchase;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        public ServiceRedemption Redemption;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("WebLink", IsNullable=false)]
        public ServiceWebLink[] WebLinks;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceRefKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceMethod Method;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBrand;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceStatus Status;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceType2 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime NotValidBefore;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime NotValidAfter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DealID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ServiceOperation {
        
        public ServiceOperationAdjustment Adjustment;
        
        public ServiceOperationConverted Converted;
        
        public string Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] DescriptionDetails;
        
        public string Reason;
        
        public string Diag;
        
        public string Designator;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Env;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Doc;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ServiceOperationAdjustment {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceOperationAdjustmentType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percentage;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AppliedTo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Input;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Result;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Actual;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ServiceOperationConverted {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceOperationConvertedType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percentage;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AppliedTo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Input;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Result;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Actual;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketByDate", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public partial class TicketByDate3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ServiceCommission : CommissionType21 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=true)]
    public partial class CommissionType21 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType18 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ServiceEndorsement {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceEndorsementType Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ServiceRedemption {
        
        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public ServiceRedemptionRedeem[] Redeem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Required;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ServiceRedemptionRedeem {
        
        public ServiceRedemptionRedeemRequiredAmount RequiredAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RedemptionAmountCalc;
        
        public ServiceRedemptionRedeemOperation Operation;
        
        public ServiceRedemptionRedeemOffer Offer;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ServiceRedemptionRedeemRequiredAmount {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceRedemptionRedeemRequiredAmountUnit Unit;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ServiceRedemptionRedeemOperation {
        
        public ServiceRedemptionRedeemOperationAdjustment Adjustment;
        
        public string Designator;
        
        public string Reason;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Seq;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public partial class ServiceRedemptionRedeemOperationAdjustment {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Input;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Result;
    }
}
