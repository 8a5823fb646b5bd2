namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxExemptionNoticeType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIN_AuthTravelerType6))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TrxProcessObjectBaseType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TrxProcessObjectBaseType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class TrxProcessObjectBaseType6 {
        
        private string refsField;
        
        private string trxItemKeyField;
        
        private bool authResponseIndField;

        private bool authResponseIndFieldSpecified;

        private bool maximumTryIndField;

        private bool maximumTryIndFieldSpecified;

        private bool notProcessedIndField;

        private bool notProcessedIndFieldSpecified;

        private bool retryIndField;

        private bool retryIndFieldSpecified;

        private bool authRequestIndField;

        private bool authRequestIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string trxItemKey {
            get {
                return this.trxItemKeyField;
            }
            set {
                this.trxItemKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthResponseInd {
            get {
                return this.authResponseIndField;
            }
            set {
                this.authResponseIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthResponseIndSpecified {
            get {
                return this.authResponseIndFieldSpecified;
            }
            set {
                this.authResponseIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaximumTryInd {
            get {
                return this.maximumTryIndField;
            }
            set {
                this.maximumTryIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumTryIndSpecified {
            get {
                return this.maximumTryIndFieldSpecified;
            }
            set {
                this.maximumTryIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NotProcessedInd {
            get {
                return this.notProcessedIndField;
            }
            set {
                this.notProcessedIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotProcessedIndSpecified {
            get {
                return this.notProcessedIndFieldSpecified;
            }
            set {
                this.notProcessedIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetryInd {
            get {
                return this.retryIndField;
            }
            set {
                this.retryIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetryIndSpecified {
            get {
                return this.retryIndFieldSpecified;
            }
            set {
                this.retryIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthRequestInd {
            get {
                return this.authRequestIndField;
            }
            set {
                this.authRequestIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthRequestIndSpecified {
            get {
                return this.authRequestIndFieldSpecified;
            }
            set {
                this.authRequestIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TaxExemptionNoticeType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemptionNoticeType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class TaxExemptionNoticeType6 : TrxProcessObjectBaseType6 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(TaxExemptionNoticeTypeQuery6))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(TaxExemptionNoticeTypeResults6))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class TaxExemptionNoticeTypeQuery6 {
        
        private TaxExemptionNoticeTypeQueryNamed30 namedField;
        
        private RuleSetType6 rulesField;
        
        private bool exemptAllIndField;

        private bool exemptAllIndFieldSpecified;
        
        public TaxExemptionNoticeTypeQueryNamed30 Named {
            get {
                return this.namedField;
            }
            set {
                this.namedField = value;
            }
        }
        
        public RuleSetType6 Rules {
            get {
                return this.rulesField;
            }
            set {
                this.rulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptAllInd {
            get {
                return this.exemptAllIndField;
            }
            set {
                this.exemptAllIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptAllIndSpecified {
            get {
                return this.exemptAllIndFieldSpecified;
            }
            set {
                this.exemptAllIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class TaxExemptionNoticeTypeQueryNamed30 {
        
        private CountryCode6[] countriesField;
        
        private string[] entitiesField;
        
        private string[] territoriesField;
        
        private TaxExemptionNoticeTypeQueryNamedTaxCode6[] taxCodesField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable = false)]
        public CountryCode6[] Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Entity", IsNullable = false)]
        public string[] Entities {
            get {
                return this.entitiesField;
            }
            set {
                this.entitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Territory", IsNullable = false)]
        public string[] Territories {
            get {
                return this.territoriesField;
            }
            set {
                this.territoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxCode", IsNullable = false)]
        public TaxExemptionNoticeTypeQueryNamedTaxCode6[] TaxCodes {
            get {
                return this.taxCodesField;
            }
            set {
                this.taxCodesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class TaxExemptionNoticeTypeQueryNamedTaxCode6 {
        
        private string designatorField;
        
        private string natureField;
        
        public string Designator {
            get {
                return this.designatorField;
            }
            set {
                this.designatorField = value;
            }
        }
        
        public string Nature {
            get {
                return this.natureField;
            }
            set {
                this.natureField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RuleSetType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RuleSetType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class RuleSetType6 {
        
        private RuleSetTypeRuleSetID6 ruleSetIDField;
        
        private RuleSetTypeRuleValid6 ruleValidField;
        
        private string ownerField;
        
        private RuleType6[] ruleField;
        
        private string refsField;
        
        public RuleSetTypeRuleSetID6 RuleSetID {
            get {
                return this.ruleSetIDField;
            }
            set {
                this.ruleSetIDField = value;
            }
        }
        
        public RuleSetTypeRuleValid6 RuleValid {
            get {
                return this.ruleValidField;
            }
            set {
                this.ruleValidField = value;
            }
        }
        
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public RuleType6[] Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class RuleSetTypeRuleSetID6 {
        
        private string nameField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class RuleSetTypeRuleValid6 {
        
        private YearPeriod6 yearPeriodField;
        
        private YearMonthPeriod6 yearMonthPeriodField;
        
        private TimePeriod6 timePeriodField;
        
        private QuarterPeriod6 quarterPeriodField;
        
        private MonthPeriod6 monthPeriodField;
        
        private DayPeriod6 dayPeriodField;
        
        private DateTimePeriod6 dateTimePeriodField;
        
        private DatePeriod6 datePeriodField;
        
        public YearPeriod6 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }
        
        public YearMonthPeriod6 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }
        
        public TimePeriod6 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }
        
        public QuarterPeriod6 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }
        
        public MonthPeriod6 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }
        
        public DayPeriod6 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }
        
        public DateTimePeriod6 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }
        
        public DatePeriod6 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RuleType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RuleType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class RuleType6 {
        
        private string ruleIDField;
        
        private RuleTypeValue6 valueField;
        
        private RuleTypeName6 nameField;
        
        private string ownerField;
        
        private RuleTypeEffectivePeriod6 effectivePeriodField;
        
        private string refsField;
        
        private string objectKeyField;
        
        public string RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        public RuleTypeValue6 Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public RuleTypeName6 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        public RuleTypeEffectivePeriod6 EffectivePeriod {
            get {
                return this.effectivePeriodField;
            }
            set {
                this.effectivePeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class RuleTypeValue6 {
        
        private string textField;
        
        private AugmentationPoint6 augmentationPointField;
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public AugmentationPoint6 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AugmentationPoint", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
    public class AugmentationPoint6 : AugPointInfoType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AugPointInfoType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointInfoType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class AugPointInfoType6 {
        
        private AugPointType6[] augPointField;
        
        private AugPointListType6 listsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AugPoint")]
        public AugPointType6[] AugPoint {
            get {
                return this.augPointField;
            }
            set {
                this.augPointField = value;
            }
        }
        
        public AugPointListType6 Lists {
            get {
                return this.listsField;
            }
            set {
                this.listsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AugPointType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class AugPointType6 {
        
        private System.Xml.XmlElement anyField;
        
        private object[] itemsField;
        
        private ItemsChoiceType52[] itemsElementNameField;
        
        private string keyField;
        
        private string ownerField;
        
        private string seqField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Amex", typeof(Amex), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowance", typeof(BaggageAllowance), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CCApprovalCode", typeof(CCApprovalCode), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(ClassOfService), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Combinability", typeof(Combinability), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CompanyIndex", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyCode", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CustomParams", typeof(CustomParams), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Diagnostics", typeof(Diagnostics), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DiscountDesignator", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPenalty", typeof(object), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPrice", typeof(object), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FareCodePriceIndicator", typeof(FareCodePriceIndicator), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FareRefKey", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FeeGroup", typeof(FeeGroup), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FullCalendarOffer", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("IATA_EasyPay", typeof(IATA_EasyPay), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("IndividualIDs", typeof(IndividualIDs), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyAccrual", typeof(LoyaltyAccrual), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("MediaChannel", typeof(MediaChannel), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("NumberOfSegments", typeof(string), Namespace = "http://ndc.eltatra.com/aug", DataType = "integer")]
        [System.Xml.Serialization.XmlElementAttribute("OnTimePerformance", typeof(OnTimePerformance), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OrderCommission", typeof(OrderCommission), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OriginalPriceCalendar", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OtherServiceInformation", typeof(OtherServiceInformation), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("PaymentPlanInfo", typeof(PaymentPlanInfo), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("RUC", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Redemption", typeof(Redemption), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceKey", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReshopDifferential", typeof(ReshopDifferential), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("SellerFollowUpAction", typeof(SellerFollowUpAction), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequest", typeof(SpecialServiceRequest), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TIVA", typeof(TIVA), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TicketingDateTime", typeof(TicketingDateTime), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TrackID", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UATPReportingData", typeof(UATPReportingData), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UserInput", typeof(UserInput), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("VoucherPin", typeof(VoucherPin), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Vouchers", typeof(Vouchers), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("WaiverCode", typeof(WaiverCode), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType52[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AugPointListType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointListType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class AugPointListType6 : ListBaseType6 {
        
        private AugPointListTypeList6[] listField;
        
        [System.Xml.Serialization.XmlElementAttribute("List")]
        public AugPointListTypeList6[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class AugPointListTypeList6 {
        
        private AugPointListTypeListAugPointAssoc6[] augPointAssocField;
        
        private NamedAssocTypeNamedAssoc6[] namedAssocsField;
        
        private string listKeyField;
        
        private string listNameField;
        
        private string ownerField;
        
        private string seqField;
        
        [System.Xml.Serialization.XmlElementAttribute("AugPointAssoc")]
        public AugPointListTypeListAugPointAssoc6[] AugPointAssoc {
            get {
                return this.augPointAssocField;
            }
            set {
                this.augPointAssocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NamedAssoc", IsNullable = false)]
        public NamedAssocTypeNamedAssoc6[] NamedAssocs {
            get {
                return this.namedAssocsField;
            }
            set {
                this.namedAssocsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ListName {
            get {
                return this.listNameField;
            }
            set {
                this.listNameField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class AugPointListTypeListAugPointAssoc6 {
        
        private string keyRefField;
        
        private string ownerField;
        
        private string seqField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string KeyRef {
            get {
                return this.keyRefField;
            }
            set {
                this.keyRefField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class NamedAssocTypeNamedAssoc6 {
        
        private NamedAssocTypeNamedAssocGroup6[] groupField;
        
        private NamedAssocTypeNamedAssocList6[] listField;
        
        private NamedAssocTypeNamedAssocUniqueKeyID6[] uniqueKeyIDField;
        
        private string targetField;
        
        private string keyRefField;
        
        private string fromField;
        
        private string seqField;
        
        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public NamedAssocTypeNamedAssocGroup6[] Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("List")]
        public NamedAssocTypeNamedAssocList6[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UniqueKeyID")]
        public NamedAssocTypeNamedAssocUniqueKeyID6[] UniqueKeyID {
            get {
                return this.uniqueKeyIDField;
            }
            set {
                this.uniqueKeyIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string KeyRef {
            get {
                return this.keyRefField;
            }
            set {
                this.keyRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
}
