namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class TaxExemptionNoticeTypeQuery14 {
        
        private TaxExemptionNoticeTypeQueryNamed70 namedField;
        
        private RuleSetType14 rulesField;
        
        private bool exemptAllIndField;
        
        private bool exemptAllIndFieldSpecified;
        
        /// <remarks/>
        public TaxExemptionNoticeTypeQueryNamed70 Named {
            get {
                return this.namedField;
            }
            set {
                this.namedField = value;
            }
        }
        
        /// <remarks/>
        public RuleSetType14 Rules {
            get {
                return this.rulesField;
            }
            set {
                this.rulesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptAllInd {
            get {
                return this.exemptAllIndField;
            }
            set {
                this.exemptAllIndField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class TaxExemptionNoticeTypeQueryNamed70 {
        
        private CountryCode14[] countriesField;
        
        private string[] entitiesField;
        
        private string[] territoriesField;
        
        private TaxExemptionNoticeTypeQueryNamedTaxCode14[] taxCodesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable=false)]
        public CountryCode14[] Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Entity", IsNullable=false)]
        public string[] Entities {
            get {
                return this.entitiesField;
            }
            set {
                this.entitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Territory", IsNullable=false)]
        public string[] Territories {
            get {
                return this.territoriesField;
            }
            set {
                this.territoriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxCode", IsNullable=false)]
        public TaxExemptionNoticeTypeQueryNamedTaxCode14[] TaxCodes {
            get {
                return this.taxCodesField;
            }
            set {
                this.taxCodesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class TaxExemptionNoticeTypeQueryNamedTaxCode14 {
        
        private string designatorField;
        
        private string natureField;
        
        /// <remarks/>
        public string Designator {
            get {
                return this.designatorField;
            }
            set {
                this.designatorField = value;
            }
        }
        
        /// <remarks/>
        public string Nature {
            get {
                return this.natureField;
            }
            set {
                this.natureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleSetType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("RuleSetType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class RuleSetType14 {
        
        private RuleSetTypeRuleSetID14 ruleSetIDField;
        
        private RuleSetTypeRuleValid14 ruleValidField;
        
        private string ownerField;
        
        private RuleType14[] ruleField;
        
        private string refsField;
        
        /// <remarks/>
        public RuleSetTypeRuleSetID14 RuleSetID {
            get {
                return this.ruleSetIDField;
            }
            set {
                this.ruleSetIDField = value;
            }
        }
        
        /// <remarks/>
        public RuleSetTypeRuleValid14 RuleValid {
            get {
                return this.ruleValidField;
            }
            set {
                this.ruleValidField = value;
            }
        }
        
        /// <remarks/>
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public RuleType14[] Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class RuleSetTypeRuleSetID14 {
        
        private string nameField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class RuleSetTypeRuleValid14 {
        
        private YearPeriod14 yearPeriodField;
        
        private YearMonthPeriod14 yearMonthPeriodField;
        
        private TimePeriod14 timePeriodField;
        
        private QuarterPeriod14 quarterPeriodField;
        
        private MonthPeriod14 monthPeriodField;
        
        private DayPeriod14 dayPeriodField;
        
        private DateTimePeriod14 dateTimePeriodField;
        
        private DatePeriod14 datePeriodField;
        
        /// <remarks/>
        public YearPeriod14 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }
        
        /// <remarks/>
        public YearMonthPeriod14 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }
        
        /// <remarks/>
        public TimePeriod14 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }
        
        /// <remarks/>
        public QuarterPeriod14 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }
        
        /// <remarks/>
        public MonthPeriod14 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }
        
        /// <remarks/>
        public DayPeriod14 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }
        
        /// <remarks/>
        public DateTimePeriod14 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }
        
        /// <remarks/>
        public DatePeriod14 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("RuleType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class RuleType14 {
        
        private string ruleIDField;
        
        private RuleTypeValue14 valueField;
        
        private RuleTypeName14 nameField;
        
        private string ownerField;
        
        private RuleTypeEffectivePeriod14 effectivePeriodField;
        
        private string refsField;
        
        private string objectKeyField;
        
        /// <remarks/>
        public string RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        /// <remarks/>
        public RuleTypeValue14 Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public RuleTypeName14 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        public RuleTypeEffectivePeriod14 EffectivePeriod {
            get {
                return this.effectivePeriodField;
            }
            set {
                this.effectivePeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class RuleTypeValue14 {
        
        private string textField;
        
        private AugmentationPoint14 augmentationPointField;
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        public AugmentationPoint14 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class RuleTypeName14 {
        
        private string valueField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class RuleTypeEffectivePeriod14 {
        
        private YearPeriod14 yearPeriodField;
        
        private YearMonthPeriod14 yearMonthPeriodField;
        
        private TimePeriod14 timePeriodField;
        
        private QuarterPeriod14 quarterPeriodField;
        
        private MonthPeriod14 monthPeriodField;
        
        private DayPeriod14 dayPeriodField;
        
        private DateTimePeriod14 dateTimePeriodField;
        
        private DatePeriod14 datePeriodField;
        
        /// <remarks/>
        public YearPeriod14 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }
        
        /// <remarks/>
        public YearMonthPeriod14 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }
        
        /// <remarks/>
        public TimePeriod14 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }
        
        /// <remarks/>
        public QuarterPeriod14 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }
        
        /// <remarks/>
        public MonthPeriod14 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }
        
        /// <remarks/>
        public DayPeriod14 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }
        
        /// <remarks/>
        public DateTimePeriod14 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }
        
        /// <remarks/>
        public DatePeriod14 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class TaxExemptionNoticeTypeResults14 {
        
        private TaxExemptionNoticeTypeResultsTaxExemption14[] taxExemptionField;
        
        private bool exemptionAppliedIndField;
        
        private bool exemptionAppliedIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxExemption")]
        public TaxExemptionNoticeTypeResultsTaxExemption14[] TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptionAppliedInd {
            get {
                return this.exemptionAppliedIndField;
            }
            set {
                this.exemptionAppliedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptionAppliedIndSpecified {
            get {
                return this.exemptionAppliedIndFieldSpecified;
            }
            set {
                this.exemptionAppliedIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class TaxExemptionNoticeTypeResultsTaxExemption14 {
        
        private TaxExemptionNoticeTypeResultsTaxExemptionRuleID14 ruleIDField;
        
        private Associations14 associationsField;
        
        /// <remarks/>
        public TaxExemptionNoticeTypeResultsTaxExemptionRuleID14 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        /// <remarks/>
        public Associations14 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class TaxExemptionNoticeTypeResultsTaxExemptionRuleID14 {
        
        private string contextField;
        
        private string nameField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceFilterNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFilterNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterNoticeType14 : TrxProcessObjectBaseType14 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(ServiceFilterNoticeTypeQuery14))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(ServiceFilterNoticeTypeResults28))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterNoticeTypeQuery14 {
        
        private ServiceFilterType14[] serviceFilterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceFilter")]
        public ServiceFilterType14[] ServiceFilter {
            get {
                return this.serviceFilterField;
            }
            set {
                this.serviceFilterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceFilterType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFilterType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterType14 {
        
        private ServiceFilterTypeGroupCode14 groupCodeField;
        
        private ServiceFilterTypeSubGroupCode14[] subGroupCodeField;
        
        private string refsField;
        
        /// <remarks/>
        public ServiceFilterTypeGroupCode14 GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubGroupCode")]
        public ServiceFilterTypeSubGroupCode14[] SubGroupCode {
            get {
                return this.subGroupCodeField;
            }
            set {
                this.subGroupCodeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterTypeGroupCode14 {
        
        private string valueField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterTypeSubGroupCode14 {
        
        private string valueField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterNoticeTypeResults28 {
        
        private ServiceFilterNoticeTypeResultsAppliedFilter14[] appliedFiltersField;
        
        private bool srvcFilterAppliedIndField;
        
        private bool srvcFilterAppliedIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AppliedFilter", IsNullable=false)]
        public ServiceFilterNoticeTypeResultsAppliedFilter14[] AppliedFilters {
            get {
                return this.appliedFiltersField;
            }
            set {
                this.appliedFiltersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SrvcFilterAppliedInd {
            get {
                return this.srvcFilterAppliedIndField;
            }
            set {
                this.srvcFilterAppliedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SrvcFilterAppliedIndSpecified {
            get {
                return this.srvcFilterAppliedIndFieldSpecified;
            }
            set {
                this.srvcFilterAppliedIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterNoticeTypeResultsAppliedFilter14 : ServiceFilterType14 {
        
        private ServiceFilterNoticeTypeResultsAppliedFilterAssociations14 associationsField;
        
        /// <remarks/>
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociations14 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterNoticeTypeResultsAppliedFilterAssociations14 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Offer", typeof(ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer14))]
        [System.Xml.Serialization.XmlElementAttribute("Order", typeof(OrderItemAssociationType24))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer14 {
        
        private ShopperInfoAssocType14 shopperField;
        
        private FlightInfoAssocType14 flightField;
        
        private ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass14 priceClassField;
        
        private BagDetailAssocType14 bagDetailsField;
        
        private OfferDetailInfoAssocType14 offerDetailsField;
        
        private ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation14[] otherAssociationField;
        
        /// <remarks/>
        public ShopperInfoAssocType14 Shopper {
            get {
                return this.shopperField;
            }
            set {
                this.shopperField = value;
            }
        }
        
        /// <remarks/>
        public FlightInfoAssocType14 Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        /// <remarks/>
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass14 PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
        
        /// <remarks/>
        public BagDetailAssocType14 BagDetails {
            get {
                return this.bagDetailsField;
            }
            set {
                this.bagDetailsField = value;
            }
        }
        
        /// <remarks/>
        public OfferDetailInfoAssocType14 OfferDetails {
            get {
                return this.offerDetailsField;
            }
            set {
                this.offerDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation14[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass14 {
        
        private string priceClassReferenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PriceClassReference {
            get {
                return this.priceClassReferenceField;
            }
            set {
                this.priceClassReferenceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation14 {
        
        private string typeField;
        
        private string refValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string RefValue {
            get {
                return this.refValueField;
            }
            set {
                this.refValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingParametersNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricingParametersNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class PricingParametersNoticeType14 : TrxProcessObjectBaseType14 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PricingParametersNoticeTypeQuery14))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PricingParametersNoticeTypeResults14))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class PricingParametersNoticeTypeQuery14 {
        
        private bool autoExchangeReqIndField;
        
        private bool autoExchangeReqIndFieldSpecified;
        
        private bool includeAwardReqIndField;
        
        private bool includeAwardReqIndFieldSpecified;
        
        private bool awardOnlyReqIndField;
        
        private bool awardOnlyReqIndFieldSpecified;
        
        private bool simpleReqIndField;
        
        private bool simpleReqIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeReqInd {
            get {
                return this.autoExchangeReqIndField;
            }
            set {
                this.autoExchangeReqIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeReqIndSpecified {
            get {
                return this.autoExchangeReqIndFieldSpecified;
            }
            set {
                this.autoExchangeReqIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeAwardReqInd {
            get {
                return this.includeAwardReqIndField;
            }
            set {
                this.includeAwardReqIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAwardReqIndSpecified {
            get {
                return this.includeAwardReqIndFieldSpecified;
            }
            set {
                this.includeAwardReqIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyReqInd {
            get {
                return this.awardOnlyReqIndField;
            }
            set {
                this.awardOnlyReqIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyReqIndSpecified {
            get {
                return this.awardOnlyReqIndFieldSpecified;
            }
            set {
                this.awardOnlyReqIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleReqInd {
            get {
                return this.simpleReqIndField;
            }
            set {
                this.simpleReqIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleReqIndSpecified {
            get {
                return this.simpleReqIndFieldSpecified;
            }
            set {
                this.simpleReqIndFieldSpecified = value;
            }
        }
    }
}
