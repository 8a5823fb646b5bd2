namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    [System.Serializable()]
    [XmlType(TypeName = "ErrorType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("ErrorType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ErrorType19 : FreeTextType19 {
        private string typeField;
        private string shortTextField;
        private string codeField;
        private string docURLField;
        private string statusField;
        private string tagField;
        private string recordIDField;
        private string ownerField;
        private string nodeListField;
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        [XmlAttributeAttribute()]
        public string ShortText {
            get {
                return this.shortTextField;
            }
            set {
                this.shortTextField = value;
            }
        }
        [XmlAttributeAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        [XmlAttributeAttribute(DataType = "anyURI")]
        public string DocURL {
            get {
                return this.docURLField;
            }
            set {
                this.docURLField = value;
            }
        }
        [XmlAttributeAttribute()]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        [XmlAttributeAttribute()]
        public string Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        [XmlAttributeAttribute()]
        public string RecordID {
            get {
                return this.recordIDField;
            }
            set {
                this.recordIDField = value;
            }
        }
        [XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        [XmlAttributeAttribute()]
        public string NodeList {
            get {
                return this.nodeListField;
            }
            set {
                this.nodeListField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(TypeName = "CityCodeType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("CityCodeType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CityCodeType19 {
        private string refsField;
        private string objectMetaReferencesField;
        private string valueField;
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(TypeName = "PointOfSaleType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("PointOfSaleType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PointOfSaleType19 {
        private PointOfSaleTypeLocation19 locationField;
        private PointOfSaleTypeRequestTime19 requestTimeField;
        private PointOfSaleTypeTouchPoint19 touchPointField;
        private string idField;
        private string refsField;
        private string agentDutyCodeField;
        public PointOfSaleTypeLocation19 Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        public PointOfSaleTypeRequestTime19 RequestTime {
            get {
                return this.requestTimeField;
            }
            set {
                this.requestTimeField = value;
            }
        }
        public PointOfSaleTypeTouchPoint19 TouchPoint {
            get {
                return this.touchPointField;
            }
            set {
                this.touchPointField = value;
            }
        }
        [XmlAttributeAttribute(DataType = "ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        [XmlAttributeAttribute()]
        public string AgentDutyCode {
            get {
                return this.agentDutyCodeField;
            }
            set {
                this.agentDutyCodeField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PointOfSaleTypeLocation19 {
        private CountryCode19 countryCodeField;
        private CityCode19 cityCodeField;
        public CountryCode19 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        public CityCode19 CityCode {
            get {
                return this.cityCodeField;
            }
            set {
                this.cityCodeField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("CityCode", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CityCode19 : CityCodeType19 {
    }
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PointOfSaleTypeRequestTime19 {
        private string zoneField;
        private System.DateTime valueField;
        [XmlAttributeAttribute()]
        public string Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        [XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PointOfSaleTypeTouchPoint19 {
        private PointOfSaleTypeTouchPointDevice19 deviceField;
        private string eventField;
        public PointOfSaleTypeTouchPointDevice19 Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        public string Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(TypeName = "MsgDocumentType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("MsgDocumentType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MsgDocumentType19 {
        private MetaBaseType19 metadataField;
        private string nameField;
        private string referenceVersionField;
        private string idField;
        private string refsField;
        public MetaBaseType19 Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        public string ReferenceVersion {
            get {
                return this.referenceVersionField;
            }
            set {
                this.referenceVersionField = value;
            }
        }
        [XmlAttributeAttribute(DataType = "ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(TypeName = "InvGuaranteeType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("InvGuaranteeType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InvGuaranteeType19 {
        private InvGuaranteeTypeInvGuaranteeTimeLimit19 invGuaranteeTimeLimitField;
        private string invGuaranteeIDField;
        private string offerReferencesField;
        private string refsField;
        public InvGuaranteeTypeInvGuaranteeTimeLimit19 InvGuaranteeTimeLimit {
            get {
                return this.invGuaranteeTimeLimitField;
            }
            set {
                this.invGuaranteeTimeLimitField = value;
            }
        }
        public string InvGuaranteeID {
            get {
                return this.invGuaranteeIDField;
            }
            set {
                this.invGuaranteeIDField = value;
            }
        }
        [XmlElementAttribute(DataType = "IDREFS")]
        public string OfferReferences {
            get {
                return this.offerReferencesField;
            }
            set {
                this.offerReferencesField = value;
            }
        }
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(TypeName = "MessageParamsBaseType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("MessageParamsBaseType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [XmlInclude(typeof(SrvListResParamsType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageParamsBaseType29 {
        private LanguageCode19[] languagesField;
        private MessageParamsBaseTypeFiledInCurrency19[] currCodesField;
        private MeasurementTypeListType19 measurementSystemField;
        private bool measurementSystemFieldSpecified;
        private string refsField;
        [XmlArrayItemAttribute("LanguageCode", IsNullable = false)]
        public LanguageCode19[] Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }
        [XmlArrayItemAttribute("FiledInCurrency", IsNullable = false)]
        public MessageParamsBaseTypeFiledInCurrency19[] CurrCodes {
            get {
                return this.currCodesField;
            }
            set {
                this.currCodesField = value;
            }
        }
        public MeasurementTypeListType19 MeasurementSystem {
            get {
                return this.measurementSystemField;
            }
            set {
                this.measurementSystemField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool MeasurementSystemSpecified {
            get {
                return this.measurementSystemFieldSpecified;
            }
            set {
                this.measurementSystemFieldSpecified = value;
            }
        }
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageParamsBaseTypeFiledInCurrency19 {
        private CurrCode20 currCodeField;
        private string amountField;
        public CurrCode20 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }
        [XmlAttributeAttribute()]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SrvListResParamsType : MessageParamsBaseType29 {
        private SrvListResParamsTypePricing pricingField;
        private InventoryGuarantee1 inventoryGuaranteeField;
        private SrvListResParamsTypeGroup groupField;
        public SrvListResParamsTypePricing Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }
        public InventoryGuarantee1 InventoryGuarantee {
            get {
                return this.inventoryGuaranteeField;
            }
            set {
                this.inventoryGuaranteeField = value;
            }
        }
        public SrvListResParamsTypeGroup Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SrvListResParamsTypePricing {
        private string overrideCurrencyField;
        private SrvListResParamsTypePricingFeeExemption feeExemptionField;
        private bool autoExchangeIndField;
        private bool autoExchangeIndFieldSpecified;
        private bool awardIncludedIndField;
        private bool awardIncludedIndFieldSpecified;
        private bool awardOnlyIndField;
        private bool awardOnlyIndFieldSpecified;
        private bool simpleIndField;
        private bool simpleIndFieldSpecified;
        public string OverrideCurrency {
            get {
                return this.overrideCurrencyField;
            }
            set {
                this.overrideCurrencyField = value;
            }
        }
        public SrvListResParamsTypePricingFeeExemption FeeExemption {
            get {
                return this.feeExemptionField;
            }
            set {
                this.feeExemptionField = value;
            }
        }
        [XmlAttributeAttribute()]
        public bool AutoExchangeInd {
            get {
                return this.autoExchangeIndField;
            }
            set {
                this.autoExchangeIndField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified {
            get {
                return this.autoExchangeIndFieldSpecified;
            }
            set {
                this.autoExchangeIndFieldSpecified = value;
            }
        }
        [XmlAttributeAttribute()]
        public bool AwardIncludedInd {
            get {
                return this.awardIncludedIndField;
            }
            set {
                this.awardIncludedIndField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified {
            get {
                return this.awardIncludedIndFieldSpecified;
            }
            set {
                this.awardIncludedIndFieldSpecified = value;
            }
        }
        [XmlAttributeAttribute()]
        public bool AwardOnlyInd {
            get {
                return this.awardOnlyIndField;
            }
            set {
                this.awardOnlyIndField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified {
            get {
                return this.awardOnlyIndFieldSpecified;
            }
            set {
                this.awardOnlyIndFieldSpecified = value;
            }
        }
        [XmlAttributeAttribute()]
        public bool SimpleInd {
            get {
                return this.simpleIndField;
            }
            set {
                this.simpleIndField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool SimpleIndSpecified {
            get {
                return this.simpleIndFieldSpecified;
            }
            set {
                this.simpleIndFieldSpecified = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SrvListResParamsTypePricingFeeExemption : AssociatedObjectBaseType19 {
        private SrvListResParamsTypePricingFeeExemptionFee[] feeField;
        private CountryCode19[] countryCodeField;
        private string[] provinceCodeField;
        private string governmentBodyField;
        [XmlElementAttribute("Fee")]
        public SrvListResParamsTypePricingFeeExemptionFee[] Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        [XmlElementAttribute("CountryCode")]
        public CountryCode19[] CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        [XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode {
            get {
                return this.provinceCodeField;
            }
            set {
                this.provinceCodeField = value;
            }
        }
        public string GovernmentBody {
            get {
                return this.governmentBodyField;
            }
            set {
                this.governmentBodyField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SrvListResParamsTypePricingFeeExemptionFee {
        private SrvListResParamsTypePricingFeeExemptionFeeCode codeField;
        private string[] taxTypeField;
        private string refsField;
        public SrvListResParamsTypePricingFeeExemptionFeeCode Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        [XmlElementAttribute("TaxType")]
        public string[] TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
            }
        }
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(TypeName = "AssociatedObjectBaseType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("AssociatedObjectBaseType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssociatedObjectBaseType19 {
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
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        [XmlAttributeAttribute()]
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndFieldSpecified;
            }
            set {
                this.approxIndFieldSpecified = value;
            }
        }
        [XmlAttributeAttribute()]
        public bool RefundAllInd {
            get {
                return this.refundAllIndField;
            }
            set {
                this.refundAllIndField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified {
            get {
                return this.refundAllIndFieldSpecified;
            }
            set {
                this.refundAllIndFieldSpecified = value;
            }
        }
        [XmlAttributeAttribute()]
        public bool ExemptAllInd {
            get {
                return this.exemptAllIndField;
            }
            set {
                this.exemptAllIndField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool ExemptAllIndSpecified {
            get {
                return this.exemptAllIndFieldSpecified;
            }
            set {
                this.exemptAllIndFieldSpecified = value;
            }
        }
        [XmlAttributeAttribute()]
        public bool AllGuaranteeInd {
            get {
                return this.allGuaranteeIndField;
            }
            set {
                this.allGuaranteeIndField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool AllGuaranteeIndSpecified {
            get {
                return this.allGuaranteeIndFieldSpecified;
            }
            set {
                this.allGuaranteeIndFieldSpecified = value;
            }
        }
        [XmlAttributeAttribute()]
        public bool DisclosureInd {
            get {
                return this.disclosureIndField;
            }
            set {
                this.disclosureIndField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool DisclosureIndSpecified {
            get {
                return this.disclosureIndFieldSpecified;
            }
            set {
                this.disclosureIndFieldSpecified = value;
            }
        }
        [XmlAttributeAttribute()]
        public bool BrowserInd {
            get {
                return this.browserIndField;
            }
            set {
                this.browserIndField = value;
            }
        }
        [XmlIgnoreAttribute()]
        public bool BrowserIndSpecified {
            get {
                return this.browserIndFieldSpecified;
            }
            set {
                this.browserIndFieldSpecified = value;
            }
        }
    }
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("InventoryGuarantee", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InventoryGuarantee1 : InvGuaranteeType19 {
    }
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("PrimaryContact", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrimaryContact4 {
        private PrimaryContactName4 nameField;
        private PrimaryContactContact4[] contactField;
        public PrimaryContactName4 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        [XmlElementAttribute("Contact")]
        public PrimaryContactContact4[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }
}
