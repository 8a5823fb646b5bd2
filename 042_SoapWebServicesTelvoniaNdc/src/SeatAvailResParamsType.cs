namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatAvailResParamsType))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageParamsBaseType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("MessageParamsBaseType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class MessageParamsBaseType27 {
        
        private LanguageCode17[] languagesField;
        
        private MessageParamsBaseTypeFiledInCurrency17[] currCodesField;
        
        private MeasurementTypeListType17 measurementSystemField;

        private bool measurementSystemFieldSpecified;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LanguageCode", IsNullable=false)]
        public LanguageCode17[] Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FiledInCurrency", IsNullable=false)]
        public MessageParamsBaseTypeFiledInCurrency17[] CurrCodes {
            get {
                return this.currCodesField;
            }
            set {
                this.currCodesField = value;
            }
        }

        /// <remarks/>
        public MeasurementTypeListType17 MeasurementSystem {
            get {
                return this.measurementSystemField;
            }
            set {
                this.measurementSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeasurementSystemSpecified {
            get {
                return this.measurementSystemFieldSpecified;
            }
            set {
                this.measurementSystemFieldSpecified = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class MessageParamsBaseTypeFiledInCurrency17 {
        
        private CurrCode18 currCodeField;
        
        private string amountField;

        /// <remarks/>
        public CurrCode18 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class SeatAvailResParamsType : MessageParamsBaseType27 {
        
        private SeatAvailResParamsTypePricing pricingField;
        
        private InventoryGuarantee inventoryGuaranteeField;
        
        private SeatAvailResParamsTypeGroup groupField;

        /// <remarks/>
        public SeatAvailResParamsTypePricing Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }

        /// <remarks/>
        public InventoryGuarantee InventoryGuarantee {
            get {
                return this.inventoryGuaranteeField;
            }
            set {
                this.inventoryGuaranteeField = value;
            }
        }

        /// <remarks/>
        public SeatAvailResParamsTypeGroup Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailResParamsTypePricing {
        
        private string overrideCurrencyField;
        
        private SeatAvailResParamsTypePricingFeeExemption feeExemptionField;
        
        private bool autoExchangeIndField;

        private bool autoExchangeIndFieldSpecified;

        private bool awardIncludedIndField;

        private bool awardIncludedIndFieldSpecified;

        private bool awardOnlyIndField;

        private bool awardOnlyIndFieldSpecified;

        private bool simpleIndField;

        private bool simpleIndFieldSpecified;

        /// <remarks/>
        public string OverrideCurrency {
            get {
                return this.overrideCurrencyField;
            }
            set {
                this.overrideCurrencyField = value;
            }
        }

        /// <remarks/>
        public SeatAvailResParamsTypePricingFeeExemption FeeExemption {
            get {
                return this.feeExemptionField;
            }
            set {
                this.feeExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd {
            get {
                return this.autoExchangeIndField;
            }
            set {
                this.autoExchangeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified {
            get {
                return this.autoExchangeIndFieldSpecified;
            }
            set {
                this.autoExchangeIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardIncludedInd {
            get {
                return this.awardIncludedIndField;
            }
            set {
                this.awardIncludedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified {
            get {
                return this.awardIncludedIndFieldSpecified;
            }
            set {
                this.awardIncludedIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyInd {
            get {
                return this.awardOnlyIndField;
            }
            set {
                this.awardOnlyIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified {
            get {
                return this.awardOnlyIndFieldSpecified;
            }
            set {
                this.awardOnlyIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleInd {
            get {
                return this.simpleIndField;
            }
            set {
                this.simpleIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleIndSpecified {
            get {
                return this.simpleIndFieldSpecified;
            }
            set {
                this.simpleIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailResParamsTypePricingFeeExemption : AssociatedObjectBaseType17 {
        
        private SeatAvailResParamsTypePricingFeeExemptionFee[] feeField;
        
        private CountryCode17[] countryCodeField;
        
        private string[] provinceCodeField;
        
        private string governmentBodyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public SeatAvailResParamsTypePricingFeeExemptionFee[] Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode17[] CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode {
            get {
                return this.provinceCodeField;
            }
            set {
                this.provinceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string GovernmentBody {
            get {
                return this.governmentBodyField;
            }
            set {
                this.governmentBodyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailResParamsTypePricingFeeExemptionFee {
        
        private SeatAvailResParamsTypePricingFeeExemptionFeeCode codeField;
        
        private string[] taxTypeField;
        
        private string refsField;

        /// <remarks/>
        public SeatAvailResParamsTypePricingFeeExemptionFeeCode Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AssociatedObjectBaseType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedObjectBaseType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class AssociatedObjectBaseType17 {
        
        private string refsField;

        private bool approxIndField;

        private bool approxIndFieldSpecified;

        private bool refundAllIndField;

        private bool refundAllIndFieldSpecified;

        private bool exemptAllIndField;

        private bool exemptAllIndFieldSpecified;

        private bool allGuaranteeIndField;

        private bool allGuaranteeIndFieldSpecified;

        private bool disclosureIndField;

        private bool disclosureIndFieldSpecified;

        private bool browserIndField;

        private bool browserIndFieldSpecified;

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
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndFieldSpecified;
            }
            set {
                this.approxIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd {
            get {
                return this.refundAllIndField;
            }
            set {
                this.refundAllIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified {
            get {
                return this.refundAllIndFieldSpecified;
            }
            set {
                this.refundAllIndFieldSpecified = value;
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllGuaranteeInd {
            get {
                return this.allGuaranteeIndField;
            }
            set {
                this.allGuaranteeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllGuaranteeIndSpecified {
            get {
                return this.allGuaranteeIndFieldSpecified;
            }
            set {
                this.allGuaranteeIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisclosureInd {
            get {
                return this.disclosureIndField;
            }
            set {
                this.disclosureIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisclosureIndSpecified {
            get {
                return this.disclosureIndFieldSpecified;
            }
            set {
                this.disclosureIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BrowserInd {
            get {
                return this.browserIndField;
            }
            set {
                this.browserIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrowserIndSpecified {
            get {
                return this.browserIndFieldSpecified;
            }
            set {
                this.browserIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class InventoryGuarantee : InvGuaranteeType17 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PrimaryContact", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class PrimaryContact2 {
        
        private PrimaryContactName2 nameField;
        
        private PrimaryContactContact2[] contactField;

        /// <remarks/>
        public PrimaryContactName2 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public PrimaryContactContact2[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class PrimaryContactName2 {
        
        private PrimaryContactNameSurname2 surnameField;
        
        private PrimaryContactNameGiven2[] givenField;
        
        private PrimaryContactNameMiddle2[] middleField;
        
        private string refsField;

        private string objectMetaReferencesField;

        /// <remarks/>
        public PrimaryContactNameSurname2 Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public PrimaryContactNameGiven2[] Given {
            get {
                return this.givenField;
            }
            set {
                this.givenField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public PrimaryContactNameMiddle2[] Middle {
            get {
                return this.middleField;
            }
            set {
                this.middleField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class PrimaryContactContact2 : KeyObjectBaseType17 {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact17))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact17))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod17))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact17))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerFOID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerFOID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class TravelerFOID_Type17 {
        
        private TravelerFOID_TypeFOID17[] fOIDField;
        
        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FOID")]
        public TravelerFOID_TypeFOID17[] FOID {
            get {
                return this.fOIDField;
            }
            set {
                this.fOIDField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class TravelerFOID_TypeFOID17 {
        
        private string typeField;
        
        private string idField;
        
        private string issuerField;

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
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketAutoExchangeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketAutoExchangeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class TicketAutoExchangeType27 {
        
        private TicketAutoExchangeTypePenalty17 penaltyField;
        
        private CurrencyAmountOptType17 originalAmountField;
        
        private CurrCode18 currCodeField;
        
        private TicketAutoExchangeTypeTicketNumber17[] ticketNumbersField;
        
        private string refsField;

        /// <remarks/>
        public TicketAutoExchangeTypePenalty17 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }

        /// <remarks/>
        public CurrencyAmountOptType17 OriginalAmount {
            get {
                return this.originalAmountField;
            }
            set {
                this.originalAmountField = value;
            }
        }

        /// <remarks/>
        public CurrCode18 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable=false)]
        public TicketAutoExchangeTypeTicketNumber17[] TicketNumbers {
            get {
                return this.ticketNumbersField;
            }
            set {
                this.ticketNumbersField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class TicketAutoExchangeTypePenalty17 {
        
        private object itemField;
        
        private CommissionType17 commissionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType17))]
        [System.Xml.Serialization.XmlElementAttribute("percentage", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public CommissionType17 Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class TicketAutoExchangeTypeTicketNumber17 {
        
        private string pTCField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PTC {
            get {
                return this.pTCField;
            }
            set {
                this.pTCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerFQTV_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerFQTV_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class TravelerFQTV_Type17 {
        
        private AirlineID17 airlineIDField;
        
        private TravelerFQTV_TypeAccount17 accountField;
        
        private string programIDField;

        private string refsField;

        /// <remarks/>
        public AirlineID17 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }

        /// <remarks/>
        public TravelerFQTV_TypeAccount17 Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }

        /// <remarks/>
        public string ProgramID {
            get {
                return this.programIDField;
            }
            set {
                this.programIDField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class TravelerFQTV_TypeAccount17 {
        
        private TravelerFQTV_TypeAccountSignInID17 signInIDField;
        
        private TravelerFQTV_TypeAccountNumber17 numberField;
        
        private string fQTVStatusField;
        
        private string refsField;

        /// <remarks/>
        public TravelerFQTV_TypeAccountSignInID17 SignInID {
            get {
                return this.signInIDField;
            }
            set {
                this.signInIDField = value;
            }
        }

        /// <remarks/>
        public TravelerFQTV_TypeAccountNumber17 Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string FQTVStatus {
            get {
                return this.fQTVStatusField;
            }
            set {
                this.fQTVStatusField = value;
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
}
