namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ServiceCoreTypeName19 {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return valueField;
            }
            set {
                valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ServiceCoreTypeFeeMethod19 {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return valueField;
            }
            set {
                valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ServiceCoreTypeSettlement19 {
        private string methodField;
        private CurrencyAmountOptType19 interlineSettlementValueField;
        public string Method {
            get {
                return methodField;
            }
            set {
                methodField = value;
            }
        }
        public CurrencyAmountOptType19 InterlineSettlementValue {
            get {
                return interlineSettlementValueField;
            }
            set {
                interlineSettlementValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServicePriceType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePriceType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ServicePriceType19 {
        private CurrencyAmountOptType19 totalField;
        private ServicePriceTypeRefundableValue19 refundableValueField;
        private ServicePriceTypeDetails19 detailsField;
        private TaxDetailType20 taxesField;
        private FeeSurchargeType29 feesField;
        private string passengerReferencesField;
        private string refsField;
        public CurrencyAmountOptType19 Total {
            get {
                return totalField;
            }
            set {
                totalField = value;
            }
        }
        public ServicePriceTypeRefundableValue19 RefundableValue {
            get {
                return refundableValueField;
            }
            set {
                refundableValueField = value;
            }
        }
        public ServicePriceTypeDetails19 Details {
            get {
                return detailsField;
            }
            set {
                detailsField = value;
            }
        }
        public TaxDetailType20 Taxes {
            get {
                return taxesField;
            }
            set {
                taxesField = value;
            }
        }
        public FeeSurchargeType29 Fees {
            get {
                return feesField;
            }
            set {
                feesField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string PassengerReferences {
            get {
                return passengerReferencesField;
            }
            set {
                passengerReferencesField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ServicePriceTypeRefundableValue19 {
        private object itemField;
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType19))]
        [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ServicePriceTypeDetails19 {
        private ServicePriceTypeDetailsSubTotal19 subTotalField;
        private ServicePriceTypeDetailsDetail19[] detailField;
        public ServicePriceTypeDetailsSubTotal19 SubTotal {
            get {
                return subTotalField;
            }
            set {
                subTotalField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Detail")]
        public ServicePriceTypeDetailsDetail19[] Detail {
            get {
                return detailField;
            }
            set {
                detailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ServicePriceTypeDetailsSubTotal19 {
        private object itemField;
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing19))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing19))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice19))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice19))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice19))]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ServicePriceTypeDetailsDetail19 {
        private string applicationField;
        private CurrencyAmountOptType19 amountField;
        public string Application {
            get {
                return applicationField;
            }
            set {
                applicationField = value;
            }
        }
        public CurrencyAmountOptType19 Amount {
            get {
                return amountField;
            }
            set {
                amountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ServiceCoreTypeBookingInstructions19 {
        private string[] sSRCodeField;
        private string[] zenbeViaTextField;
        private string methodField;
        private ServiceCoreTypeBookingInstructionsUpgradeMethod19 upgradeMethodField;
        private string[] textField;
        private string equipmentField;
        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode {
            get {
                return sSRCodeField;
            }
            set {
                sSRCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText {
            get {
                return zenbeViaTextField;
            }
            set {
                zenbeViaTextField = value;
            }
        }
        public string Method {
            get {
                return methodField;
            }
            set {
                methodField = value;
            }
        }
        public ServiceCoreTypeBookingInstructionsUpgradeMethod19 UpgradeMethod {
            get {
                return upgradeMethodField;
            }
            set {
                upgradeMethodField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text {
            get {
                return textField;
            }
            set {
                textField = value;
            }
        }
        public string Equipment {
            get {
                return equipmentField;
            }
            set {
                equipmentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceDetailType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDetailType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ServiceDetailType19 : ServiceCoreType19 {
        private ServiceDetailTypeDetail19 detailField;
        public ServiceDetailTypeDetail19 Detail {
            get {
                return detailField;
            }
            set {
                detailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ServiceDetailTypeDetail19 {
        private ServiceCombinations19 serviceCombinationsField;
        private ServiceCoupon19 serviceCouponField;
        private ServiceFulfillment19 serviceFulfillmentField;
        private ServiceItemQuantityRules19 serviceItemQuantityRulesField;
        public ServiceCombinations19 ServiceCombinations {
            get {
                return serviceCombinationsField;
            }
            set {
                serviceCombinationsField = value;
            }
        }
        public ServiceCoupon19 ServiceCoupon {
            get {
                return serviceCouponField;
            }
            set {
                serviceCouponField = value;
            }
        }
        public ServiceFulfillment19 ServiceFulfillment {
            get {
                return serviceFulfillmentField;
            }
            set {
                serviceFulfillmentField = value;
            }
        }
        public ServiceItemQuantityRules19 ServiceItemQuantityRules {
            get {
                return serviceItemQuantityRulesField;
            }
            set {
                serviceItemQuantityRulesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfServiceBundleType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfServiceBundleType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ListOfServiceBundleType19 {
        private ListOfServiceBundleTypeServiceBundle19[] serviceBundleField;
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle")]
        public ListOfServiceBundleTypeServiceBundle19[] ServiceBundle {
            get {
                return serviceBundleField;
            }
            set {
                serviceBundleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ListOfServiceBundleTypeServiceBundle19 {
        private string itemCountField;
        private ListOfServiceBundleTypeServiceBundleAssociations19 associationsField;
        private ListOfServiceBundleTypeServiceBundleSelection19 selectionField;
        private ListOfServiceBundleTypeServiceBundleBundleID19 bundleIDField;
        private ServicePriceType19[] priceField;
        private string bundleNameField;
        private string refsField;
        private string listKeyField;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string ItemCount {
            get {
                return itemCountField;
            }
            set {
                itemCountField = value;
            }
        }
        public ListOfServiceBundleTypeServiceBundleAssociations19 Associations {
            get {
                return associationsField;
            }
            set {
                associationsField = value;
            }
        }
        public ListOfServiceBundleTypeServiceBundleSelection19 Selection {
            get {
                return selectionField;
            }
            set {
                selectionField = value;
            }
        }
        public ListOfServiceBundleTypeServiceBundleBundleID19 BundleID {
            get {
                return bundleIDField;
            }
            set {
                bundleIDField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType19[] Price {
            get {
                return priceField;
            }
            set {
                priceField = value;
            }
        }
        public string BundleName {
            get {
                return bundleNameField;
            }
            set {
                bundleNameField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey {
            get {
                return listKeyField;
            }
            set {
                listKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfPriceClassType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfPriceClassType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ListOfPriceClassType19 {
        private PriceClassType19[] priceClassField;
        [System.Xml.Serialization.XmlElementAttribute("PriceClass")]
        public PriceClassType19[] PriceClass {
            get {
                return priceClassField;
            }
            set {
                priceClassField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PriceClassType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class PriceClassType19 {
        private string nameField;
        private string codeField;
        private Description19[] descriptionsField;
        private FareBasisCode19 fareBasisCodeField;
        private ClassOfService20[] classOfServiceField;
        private string displayOrderField;
        private string priceClassIDField;
        public string Name {
            get {
                return nameField;
            }
            set {
                nameField = value;
            }
        }
        public string Code {
            get {
                return codeField;
            }
            set {
                codeField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description19[] Descriptions {
            get {
                return descriptionsField;
            }
            set {
                descriptionsField = value;
            }
        }
        public FareBasisCode19 FareBasisCode {
            get {
                return fareBasisCodeField;
            }
            set {
                fareBasisCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService")]
        public ClassOfService20[] ClassOfService {
            get {
                return classOfServiceField;
            }
            set {
                classOfServiceField = value;
            }
        }
        public string DisplayOrder {
            get {
                return displayOrderField;
            }
            set {
                displayOrderField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string PriceClassID {
            get {
                return priceClassIDField;
            }
            set {
                priceClassIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfOfferPenaltyType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferPenaltyType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ListOfOfferPenaltyType19 {
        private ListOfOfferPenaltyTypePenalty19[] penaltyField;
        [System.Xml.Serialization.XmlElementAttribute("Penalty")]
        public ListOfOfferPenaltyTypePenalty19[] Penalty {
            get {
                return penaltyField;
            }
            set {
                penaltyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfMediaType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfMediaType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ListOfMediaType19 {
        private ListOfMediaTypeMedia19[] mediaField;
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public ListOfMediaTypeMedia19[] Media {
            get {
                return mediaField;
            }
            set {
                mediaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ListOfMediaTypeMedia19 {
        private MediaID_Type19 objectIDField;
        private MediaLink19 mediaLinkField;
        private MediaID_Type19 attachmentIDField;
        private Description19[] descriptionsField;
        private string refsField;
        private string listKeyField;
        public MediaID_Type19 ObjectID {
            get {
                return objectIDField;
            }
            set {
                objectIDField = value;
            }
        }
        public MediaLink19 MediaLink {
            get {
                return mediaLinkField;
            }
            set {
                mediaLinkField = value;
            }
        }
        public MediaID_Type19 AttachmentID {
            get {
                return attachmentIDField;
            }
            set {
                attachmentIDField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description19[] Descriptions {
            get {
                return descriptionsField;
            }
            set {
                descriptionsField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey {
            get {
                return listKeyField;
            }
            set {
                listKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfOfferInstructionsType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferInstructionsType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ListOfOfferInstructionsType19 {
        private ListOfOfferInstructionsTypeInstruction19[] instructionField;
        [System.Xml.Serialization.XmlElementAttribute("Instruction")]
        public ListOfOfferInstructionsTypeInstruction19[] Instruction {
            get {
                return instructionField;
            }
            set {
                instructionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ListOfOfferInstructionsTypeInstruction19 : OfferInstructionType19 {
        private string refsField;
        private string listKeyField;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey {
            get {
                return listKeyField;
            }
            set {
                listKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferInstructionType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferInstructionType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class OfferInstructionType19 {
        private object itemField;
        [System.Xml.Serialization.XmlElementAttribute("ClassOfServiceUpgrade", typeof(OfferClassUpgradeType19))]
        [System.Xml.Serialization.XmlElementAttribute("FreeFormTextInstruction", typeof(FreeFormInstructionsType19))]
        [System.Xml.Serialization.XmlElementAttribute("SpecialBookingInstruction", typeof(string))]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferClassUpgradeType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferClassUpgradeType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class OfferClassUpgradeType19 : InstrClassUpgradeType29 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferClassUpgradeType19))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InstrClassUpgradeType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("InstrClassUpgradeType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class InstrClassUpgradeType29 {
        private ClassOfService20[] classesField;
        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable = false)]
        public ClassOfService20[] Classes {
            get {
                return classesField;
            }
            set {
                classesField = value;
            }
        }
    }
}
