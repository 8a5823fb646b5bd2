using System.Linq;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightMileageType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMileageType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class FlightMileageType9 {
        
        private string valueField;
        
        private string applicationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ALaCarteOfferItemType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ALaCarteOfferItemType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class ALaCarteOfferItemType9 {
        
        private ALaCarteOfferItemTypeEligibility9 eligibilityField;
        
        private ALaCarteOfferItemTypeUnitPriceDetail18 unitPriceDetailField;
        
        private ALaCarteOfferItemTypeService9 serviceField;
        
        private string offerItemIDField;

        public ALaCarteOfferItemTypeEligibility9 Eligibility {
            get {
                return this.eligibilityField;
            }
            set {
                this.eligibilityField = value;
            }
        }
        
        public ALaCarteOfferItemTypeUnitPriceDetail18 UnitPriceDetail {
            get {
                return this.unitPriceDetailField;
            }
            set {
                this.unitPriceDetailField = value;
            }
        }

        public ALaCarteOfferItemTypeService9 Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ALaCarteOfferItemTypeEligibility9 {
        
        private ALaCarteOfferItemTypeEligibilityPassengerRefs9 passengerRefsField;
        
        private ALaCarteOfferItemTypeEligibilitySegmentRefs9 segmentRefsField;
        
        private string priceClassRefsField;

        public ALaCarteOfferItemTypeEligibilityPassengerRefs9 PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }
        
        public ALaCarteOfferItemTypeEligibilitySegmentRefs9 SegmentRefs {
            get {
                return this.segmentRefsField;
            }
            set {
                this.segmentRefsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PriceClassRefs {
            get {
                return this.priceClassRefsField;
            }
            set {
                this.priceClassRefsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ALaCarteOfferItemTypeEligibilityPassengerRefs9 {
        
        private bool anyPassengerIndField;
        
        private bool anyPassengerIndFieldSpecified;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnyPassengerInd {
            get {
                return this.anyPassengerIndField;
            }
            set {
                this.anyPassengerIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnyPassengerIndSpecified {
            get {
                return this.anyPassengerIndFieldSpecified;
            }
            set {
                this.anyPassengerIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREFS")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ALaCarteOfferItemTypeEligibilitySegmentRefs9 {
        
        private bool anySegmentIndField;
        
        private bool anySegmentIndFieldSpecified;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnySegmentInd {
            get {
                return this.anySegmentIndField;
            }
            set {
                this.anySegmentIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnySegmentIndSpecified {
            get {
                return this.anySegmentIndFieldSpecified;
            }
            set {
                this.anySegmentIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREFS")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ALaCarteOfferItemTypeUnitPriceDetail18 {
        
        private ALaCarteOfferItemTypeUnitPriceDetailTotalAmount9 totalAmountField;
        
        private CurrencyAmountOptType9 baseAmountField;
        
        private FareFiledIn9 fareFiledInField;
        
        private DiscountType9 discountField;
        
        private FeeSurchargeType10[] surchargesField;
        
        private TaxDetailType10 taxesField;
        
        private TaxExemption9 taxExemptionField;
        
        private object itemField;
        
        private ALaCarteOfferItemTypeUnitPriceDetailFees9 feesField;

        public ALaCarteOfferItemTypeUnitPriceDetailTotalAmount9 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        public CurrencyAmountOptType9 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }

        public FareFiledIn9 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        public DiscountType9 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType10[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }

        public TaxDetailType10 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public TaxExemption9 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType9))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public ALaCarteOfferItemTypeUnitPriceDetailFees9 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ALaCarteOfferItemTypeUnitPriceDetailTotalAmount9 {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing9))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing9))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice9))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice9))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ALaCarteOfferItemTypeUnitPriceDetailFees9 : FeeSurchargeType10 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ALaCarteOfferItemTypeService9 {
        
        private string serviceRefField;
        
        private string serviceDefinitionRefField;
        
        private string serviceIDField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ServiceRef {
            get {
                return this.serviceRefField;
            }
            set {
                this.serviceRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class ServiceDefinitionType9 : IServiceDefinitionType {
        
        private ServiceDefinitionTypeName9 nameField;
        
        private object itemField;
        
        private ItemChoiceType80 itemElementNameField;
        
        private ServiceEncodingType9 encodingField;
        
        private TimeLimits9 timeLimitsField;
        
        private ServiceDefinitionTypeFeeMethod9 feeMethodField;
        
        private ServiceDescriptionType9 descriptionsField;
        
        private ServiceDefinitionTypeSettlement9 settlementField;
        
        private ServiceDefinitionTypeBookingInstructions9 bookingInstructionsField;
        
        private string validatingCarrierField;
        
        private ServiceDefinitionTypeDetail9 detailField;
        
        private string serviceDefinitionIDField;
        
        private string ownerField;

        public ServiceDefinitionTypeName9 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRef", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SeatDefinitionRefs", typeof(string), DataType="IDREFS")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceDefinitionTypeServiceBundle9))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType80 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        public ServiceEncodingType9 Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
        
        public TimeLimits9 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public ServiceDefinitionTypeFeeMethod9 FeeMethod {
            get {
                return this.feeMethodField;
            }
            set {
                this.feeMethodField = value;
            }
        }
        
        public ServiceDescriptionType9 Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        public ServiceDefinitionTypeSettlement9 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }
        
        public ServiceDefinitionTypeBookingInstructions9 BookingInstructions {
            get {
                return this.bookingInstructionsField;
            }
            set {
                this.bookingInstructionsField = value;
            }
        }
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        public ServiceDefinitionTypeDetail9 Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ServiceDefinitionID {
            get {
                return this.serviceDefinitionIDField;
            }
            set {
                this.serviceDefinitionIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        IServiceEncodingType IServiceDefinitionType.Encoding => Encoding;
        IServiceDefinitionTypeName IServiceDefinitionType.Name => Name;
        ItemChoiceType IServiceDefinitionType.ItemElementName => System.Enum.Parse<ItemChoiceType>(ItemElementName.ToString());
        string IServiceDefinitionType.Method => BookingInstructions?.Method;
        string[] IServiceDefinitionType.SsrCode => BookingInstructions?.SSRCode;
        string IServiceDefinitionType.Description => Descriptions.Description.FirstOrDefault(x => x.Application == "Details")?.Text.Value;

    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ServiceDefinitionTypeName9 : IServiceDefinitionTypeName {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ServiceDefinitionTypeServiceBundle9 {
        
        private ServiceDefinitionTypeServiceBundleServiceDefinitionRef9[] serviceDefinitionRefField;
        
        private int maximumQuantityField;
        
        private bool maximumQuantityFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef")]
        public ServiceDefinitionTypeServiceBundleServiceDefinitionRef9[] ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaximumQuantity {
            get {
                return this.maximumQuantityField;
            }
            set {
                this.maximumQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumQuantitySpecified {
            get {
                return this.maximumQuantityFieldSpecified;
            }
            set {
                this.maximumQuantityFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ServiceDefinitionTypeServiceBundleServiceDefinitionRef9 {
        
        private bool optionalIndField;
        
        private bool optionalIndFieldSpecified;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OptionalInd {
            get {
                return this.optionalIndField;
            }
            set {
                this.optionalIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionalIndSpecified {
            get {
                return this.optionalIndFieldSpecified;
            }
            set {
                this.optionalIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREF")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceEncodingType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceEncodingType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class ServiceEncodingType9 : IServiceEncodingType {
        
        private string rFICField;
        
        private string typeField;
        
        private ServiceEncodingTypeCode9 codeField;
        
        private ServiceEncodingTypeSubCode9 subCodeField;
        
        private string refsField;

        public string RFIC {
            get {
                return this.rFICField;
            }
            set {
                this.rFICField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public ServiceEncodingTypeCode9 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public ServiceEncodingTypeSubCode9 SubCode {
            get {
                return this.subCodeField;
            }
            set {
                this.subCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        IServiceEncodingTypeCode IServiceEncodingType.Code => Code;
        IServiceEncodingTypeSubCode IServiceEncodingType.SubCode => SubCode;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ServiceEncodingTypeCode9 : IServiceEncodingTypeCode {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ServiceEncodingTypeSubCode9 : IServiceEncodingTypeSubCode {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TimeLimits", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class TimeLimits9 {
        
        private TimeLimitsPaymentTimeLimit9 paymentTimeLimitField;
        
        private PriceGuaranteeTimeLimit9 priceGuaranteeTimeLimitField;
        
        private DepositTimeLimit9 depositTimeLimitField;
        
        private TicketingTimeLimits9 ticketingTimeLimitsField;
        
        private NamingTimeLimit9 namingTimeLimitField;
        
        private BilateralTimeLimits9 bilateralTimeLimitsField;

        public TimeLimitsPaymentTimeLimit9 PaymentTimeLimit {
            get {
                return this.paymentTimeLimitField;
            }
            set {
                this.paymentTimeLimitField = value;
            }
        }
        
        public PriceGuaranteeTimeLimit9 PriceGuaranteeTimeLimit {
            get {
                return this.priceGuaranteeTimeLimitField;
            }
            set {
                this.priceGuaranteeTimeLimitField = value;
            }
        }
        
        public DepositTimeLimit9 DepositTimeLimit {
            get {
                return this.depositTimeLimitField;
            }
            set {
                this.depositTimeLimitField = value;
            }
        }
        
        public TicketingTimeLimits9 TicketingTimeLimits {
            get {
                return this.ticketingTimeLimitsField;
            }
            set {
                this.ticketingTimeLimitsField = value;
            }
        }
        
        public NamingTimeLimit9 NamingTimeLimit {
            get {
                return this.namingTimeLimitField;
            }
            set {
                this.namingTimeLimitField = value;
            }
        }
        
        public BilateralTimeLimits9 BilateralTimeLimits {
            get {
                return this.bilateralTimeLimitsField;
            }
            set {
                this.bilateralTimeLimitsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class TimeLimitsPaymentTimeLimit9 : CoreDateGrpType9 {
        
        private string refsField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimit", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class PriceGuaranteeTimeLimit9 : PriceGuarTimeLimitType9 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceGuarTimeLimitType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuarTimeLimitType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class PriceGuarTimeLimitType9 {
        
        private string refsField;
        
        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("DepositTimeLimit", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class DepositTimeLimit9 : DepositTimeLimitType9 {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DepositTimeLimitType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("DepositTimeLimitType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class DepositTimeLimitType9 {
        
        private string refsField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingTimeLimits", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class TicketingTimeLimits9 : TicketingTimeLimitType9 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingTimeLimitType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingTimeLimitType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class TicketingTimeLimitType9 : ITicketingTimeLimitType {
        
        private string refsField;
        
        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
    }
}
