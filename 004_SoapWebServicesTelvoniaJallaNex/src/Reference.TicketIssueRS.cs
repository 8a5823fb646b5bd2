namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceOperation34
    {

        public ServiceOperationAdjustment17 Adjustment;

        public ServiceOperationConverted17 Converted;

        public string Description;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public object[] DescriptionDetails;

        public string Reason;

        public string Diag;

        public string Designator;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Seq;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Env;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Doc;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceOperationAdjustment17
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceOperationAdjustmentType17 Type;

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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceOperationConverted17
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceOperationConvertedType17 Type;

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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalties", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public partial class Penalties20
    {

        public Change21 Change;

        public Cancel22 Cancel;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesRefundable18 Refundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesReusable17 Reusable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PenaltiesConsumedAtIssuance15.N)]
        public PenaltiesConsumedAtIssuance15 ConsumedAtIssuance;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonEndorsable;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonInterlinable;

        public Penalties20()
        {
            this.ConsumedAtIssuance = PenaltiesConsumedAtIssuance15.N;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceEndorsement17
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceEndorsementType15 Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("BookingInstructions", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public partial class BookingInstructions21
    {

        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public object[] ZENBEVIAText;

        public object Method;

        public BookingInstructionsUpgradeMethod20 UpgradeMethod;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        public BookingInstructionsUserInput19 UserInput;

        public Equipment24 Equipment;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class BookingInstructionsUpgradeMethod20
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewClass;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class BookingInstructionsUserInputUserText19
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InputID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserInstruction;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingInstructionsUserInputUserTextRequired18 Required;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class BookingInstructionsUserInputUserChoices19
    {

        public SelectedFlight16 SelectedFlight;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserInstruction;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingInstructionsUserInputUserChoicesRequired16 Required;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("SelectedFlight", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public partial class SelectedFlight16
    {

        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public SelectedFlightSegment16[] Segment;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalCode;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemption16
    {

        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public ServiceRedemptionRedeem16[] Redeem;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Required;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeem16
    {

        public ServiceRedemptionRedeemRequiredAmount16 RequiredAmount;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string RedemptionAmountCalc;

        public ServiceRedemptionRedeemOperation32 Operation;

        public ServiceRedemptionRedeemOffer32 Offer;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeemRequiredAmount16
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceRedemptionRedeemRequiredAmountUnit16 Unit;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeemOperation32
    {

        public ServiceRedemptionRedeemOperationAdjustment16 Adjustment;

        public string Designator;

        public string Reason;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] DescriptionDetails;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Seq;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeemOperationAdjustment16
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Input;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Result;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeemOffer32
    {

        public OfferCodeID16 OfferCodeID;

        public object Description;

        [System.Xml.Serialization.XmlArrayItemAttribute("Units", IsNullable = false)]
        public ServiceRedemptionRedeemOfferUnits16[] UnitControl;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferCodeID", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public partial class OfferCodeID16
    {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeemOfferUnits16
    {

        public object InitialUnits;

        public object AvailableUnits;

        public object PendingUnits;

        public object UsedUnits;

        public ServiceRedemptionRedeemOfferUnitsDiscountLevel16 DiscountLevel;

        public object Threshold;

        public ServiceRedemptionRedeemOfferUnitsEventType16 EventType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CreationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;

        public ServiceRedemptionRedeemOfferUnitsTravelDates16 TravelDates;

        public ServiceRedemptionRedeemOfferUnitsBookingDates16 BookingDates;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DateControlled;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferSubCode;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeemOfferUnitsDiscountLevel16
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeemOfferUnitsTravelDatesEffectiveDate16
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeemOfferUnitsTravelDatesExpirationDate16
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeemOfferUnitsBookingDatesEffectiveDate16
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceRedemptionRedeemOfferUnitsBookingDatesExpirationDate16
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class ServiceWebLink17
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceWebLinkType17 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class TicketImageFareGroupBaggageData24
    {

        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef95[] TravelerIDRef;

        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef193[] SegmentIDRef;

        public USDOT18 USDOT;

        [System.Xml.Serialization.XmlElementAttribute("Allowance")]
        public Allowance19[] Allowance;

        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowance")]
        public CarryOnAllowance31[] CarryOnAllowance;

        [System.Xml.Serialization.XmlArrayItemAttribute("Bag", IsNullable = false)]
        public Bag16[] Bags;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("USDOT", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public partial class USDOT18
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Disclosure;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Info;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Allowance", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public partial class Allowance19
    {

        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber12[] TravelerElementNumber;

        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber18[] SegmentElementNumber;

        [System.Xml.Serialization.XmlElementAttribute("MaxLengthPerPiece")]
        public AllowanceMaxLengthPerPiece16[] MaxLengthPerPiece;

        [System.Xml.Serialization.XmlElementAttribute("MaxWeightPerPiece")]
        public AllowanceMaxWeightPerPiece16[] MaxWeightPerPiece;

        [System.Xml.Serialization.XmlElementAttribute("MaxPieces", typeof(string), DataType = "integer")]
        [System.Xml.Serialization.XmlElementAttribute("TotalWeight", typeof(AllowanceTotalWeight16))]
        public object Item;

        public string MSCarrier;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class AllowanceMaxLengthPerPiece16
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class AllowanceMaxWeightPerPiece16
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public partial class AllowanceTotalWeight16
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnAllowance", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public partial class CarryOnAllowance31
    {

        [System.Xml.Serialization.XmlElementAttribute("MaxPieces", typeof(string), DataType = "integer")]
        [System.Xml.Serialization.XmlElementAttribute("TotalWeight", typeof(CarryOnAllowanceTotalWeight16))]
        public object Item;

        [System.Xml.Serialization.XmlElementAttribute("MaxLengthPerPiece")]
        public CarryOnAllowanceMaxLengthPerPiece16[] MaxLengthPerPiece;

        [System.Xml.Serialization.XmlElementAttribute("MaxWeightPerPiece")]
        public CarryOnAllowanceMaxWeightPerPiece16[] MaxWeightPerPiece;

        public string MSCarrier;

        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber12[] TravelerElementNumber;

        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber18[] SegmentElementNumber;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] BaggageDescription;
    }
}
