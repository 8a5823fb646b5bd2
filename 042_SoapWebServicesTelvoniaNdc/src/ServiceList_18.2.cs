#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemID_Type", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ItemID_Type", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class ItemID_Type18 {
        
        private string refsField;
        
        private string objectKeyField;
        
        private string ownerField;
        
        private string webAddressIDField;
        
        private ItemID_TypeOwnerType18 ownerTypeField;
        
        private bool ownerTypeFieldSpecified;
        
        private string valueField;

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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItemID_TypeOwnerType18 OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemID", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class OfferItemID18 : ItemID_Type18 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceID", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class ServiceID18 : ServiceID_Type18 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceID_Type", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceID_Type", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class ServiceID_Type18 {
        
        private string refsField;
        
        private string objectKeyField;
        
        private string ownerField;
        
        private string valueField;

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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardQualifiers", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class PaymentCardQualifiers8 : CardQualifierType18 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="CardQualifierType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CardQualifierType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class CardQualifierType18 {
        
        private string typeField;
        
        private string iIN_NumberField;
        
        private CurrencyAmountOptType18 amountField;
        
        private CurrCode19 currCodeField;
        
        private string refsField;
        
        private bool isPercentIndField;
        
        private bool isPercentIndFieldSpecified;

        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string IIN_Number {
            get {
                return this.iIN_NumberField;
            }
            set {
                this.iIN_NumberField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType18 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public CurrCode19 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPercentInd {
            get {
                return this.isPercentIndField;
            }
            set {
                this.isPercentIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPercentIndSpecified {
            get {
                return this.isPercentIndFieldSpecified;
            }
            set {
                this.isPercentIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramQualifiers", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class ProgramQualifiers8 {
        
        private ProgramQualifierType18[] programQualifierField;
        
        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProgramQualifier")]
        public ProgramQualifierType18[] ProgramQualifier {
            get {
                return this.programQualifierField;
            }
            set {
                this.programQualifierField = value;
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgramQualifierType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramQualifierType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class ProgramQualifierType18 {
        
        private DiscountProgramQualifier18 discountProgramQualifierField;
        
        private IncentiveProgramQualifier18 incentiveProgramQualifierField;
        
        private PrePaidProgramQualifier18 prePaidProgramQualifierField;
        
        private ProgramStatusQualifier18 programStatusQualifierField;

        /// <remarks/>
        public DiscountProgramQualifier18 DiscountProgramQualifier {
            get {
                return this.discountProgramQualifierField;
            }
            set {
                this.discountProgramQualifierField = value;
            }
        }
        
        /// <remarks/>
        public IncentiveProgramQualifier18 IncentiveProgramQualifier {
            get {
                return this.incentiveProgramQualifierField;
            }
            set {
                this.incentiveProgramQualifierField = value;
            }
        }
        
        /// <remarks/>
        public PrePaidProgramQualifier18 PrePaidProgramQualifier {
            get {
                return this.prePaidProgramQualifierField;
            }
            set {
                this.prePaidProgramQualifierField = value;
            }
        }
        
        /// <remarks/>
        public ProgramStatusQualifier18 ProgramStatusQualifier {
            get {
                return this.programStatusQualifierField;
            }
            set {
                this.programStatusQualifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramQualifier", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class DiscountProgramQualifier18 : DiscountProgramType18 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountProgramType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class DiscountProgramType18 {
        
        private DiscountProgramTypeAccount18 accountField;
        
        private DiscountProgramTypeAssocCode18 assocCodeField;
        
        private DiscountProgramTypeName18 nameField;
        
        private string refsField;

        /// <remarks/>
        public DiscountProgramTypeAccount18 Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        /// <remarks/>
        public DiscountProgramTypeAssocCode18 AssocCode {
            get {
                return this.assocCodeField;
            }
            set {
                this.assocCodeField = value;
            }
        }
        
        /// <remarks/>
        public DiscountProgramTypeName18 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class DiscountProgramTypeAssocCode18 {
        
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class DiscountProgramTypeName18 {
        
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IncentiveProgramQualifier", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class IncentiveProgramQualifier18 : IncentiveProgramType18 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="IncentiveProgramType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IncentiveProgramType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class IncentiveProgramType18 {
        
        private string nameField;
        
        private IncentiveProgramTypeAccountID18 accountIDField;
        
        private AirlineID18 airlineIDField;
        
        private IncentiveProgramTypeMemberStatus18 memberStatusField;
        
        private string refsField;

        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public IncentiveProgramTypeAccountID18 AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        public AirlineID18 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        /// <remarks/>
        public IncentiveProgramTypeMemberStatus18 MemberStatus {
            get {
                return this.memberStatusField;
            }
            set {
                this.memberStatusField = value;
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineID", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class AirlineID18 : AirlineID_Type18 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PrePaidProgramQualifier", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class PrePaidProgramQualifier18 {
        
        private PrePaidProgramQualifierPrepaidProgramDetail18 prepaidProgramDetailField;
        
        private string refsField;

        /// <remarks/>
        public PrePaidProgramQualifierPrepaidProgramDetail18 PrepaidProgramDetail {
            get {
                return this.prepaidProgramDetailField;
            }
            set {
                this.prepaidProgramDetailField = value;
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetail18 {
        
        private AirlineID18 airlineIDField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailCertificate18[] certificateField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailProgramName18 programNameField;
        
        private string programCodeField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailHolder18 holderField;

        /// <remarks/>
        public AirlineID18 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public PrePaidProgramQualifierPrepaidProgramDetailCertificate18[] Certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        /// <remarks/>
        public PrePaidProgramQualifierPrepaidProgramDetailProgramName18 ProgramName {
            get {
                return this.programNameField;
            }
            set {
                this.programNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProgramCode {
            get {
                return this.programCodeField;
            }
            set {
                this.programCodeField = value;
            }
        }
        
        /// <remarks/>
        public PrePaidProgramQualifierPrepaidProgramDetailHolder18 Holder {
            get {
                return this.holderField;
            }
            set {
                this.holderField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetailCertificate18 {
        
        private PrePaidProgramQualifierPrepaidProgramDetailCertificateNumber18 numberField;
        
        private string applicationField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod18 effectivePeriodField;
        
        private string refsField;

        /// <remarks/>
        public PrePaidProgramQualifierPrepaidProgramDetailCertificateNumber18 Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        /// <remarks/>
        public PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod18 EffectivePeriod {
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod18 {
        
        private YearPeriod18 yearPeriodField;
        
        private YearMonthPeriod18 yearMonthPeriodField;
        
        private TimePeriod18 timePeriodField;
        
        private QuarterPeriod18 quarterPeriodField;
        
        private MonthPeriod18 monthPeriodField;
        
        private DayPeriod18 dayPeriodField;
        
        private DateTimePeriod18 dateTimePeriodField;
        
        private DatePeriod18 datePeriodField;

        /// <remarks/>
        public YearPeriod18 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }
        
        /// <remarks/>
        public YearMonthPeriod18 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }
        
        /// <remarks/>
        public TimePeriod18 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }
        
        /// <remarks/>
        public QuarterPeriod18 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }
        
        /// <remarks/>
        public MonthPeriod18 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }
        
        /// <remarks/>
        public DayPeriod18 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }
        
        /// <remarks/>
        public DateTimePeriod18 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }
        
        /// <remarks/>
        public DatePeriod18 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("YearPeriod", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class YearPeriod18 : YearPeriodRepType18 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="YearPeriodRepType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("YearPeriodRepType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class YearPeriodRepType18 {
        
        private string effectiveField;
        
        private string expirationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("YearMonthPeriod", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class YearMonthPeriod18 : YearMonthPeriodRepType18 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="YearMonthPeriodRepType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("YearMonthPeriodRepType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class YearMonthPeriodRepType18 {
        
        private string effectiveField;
        
        private string expirationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth")]
        public string Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth")]
        public string Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TimePeriod", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class TimePeriod18 : TimePeriodRepType18 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="TimePeriodRepType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TimePeriodRepType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class TimePeriodRepType18 {
        
        private string effectiveField;
        
        private string expirationField;

        /// <remarks/>
        public string Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        /// <remarks/>
        public string Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("QuarterPeriod", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class QuarterPeriod18 : QuarterPeriodRepType18 {
    }
}

#pragma warning restore 1591
