namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServiceAssocTypeOffer7 {
        
        private string offerReferencesField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string OfferReferences {
            get {
                return this.offerReferencesField;
            }
            set {
                this.offerReferencesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServiceOtherAssocTypeOtherAssociation7 {
        
        private ServiceOtherAssocTypeOtherAssociationType7 typeField;

        private string referenceValueField;

        public ServiceOtherAssocTypeOtherAssociationType7 Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ReferenceValue {
            get {
                return this.referenceValueField;
            }
            set {
                this.referenceValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCoreType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCoreType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDetailType7))]
    public class ServiceCoreType7 {
        
        private ServiceID7 serviceIDField;
        
        private ServiceCoreTypeName7 nameField;
        
        private ServiceEncodingType7 encodingField;
        
        private TimeLimits7 timeLimitsField;
        
        private ServiceCoreTypeFeeMethod7 feeMethodField;
        
        private ServiceDescriptionType7 descriptionsField;
        
        private ServiceCoreTypeSettlement7 settlementField;
        
        private ServicePriceType7[] priceField;
        
        private ServiceCoreTypeBookingInstructions7 bookingInstructionsField;
        
        private string validatingCarrierField;
        
        private ServiceCoreTypeAssociations7[] associationsField;
        
        private BaggageDeterminingCarrierType7 baggageDeterminingCarrierField;
        
        private string bDC_AnalysisResultField;
        
        private string refsField;
        
        private string objectKeyField;

        public ServiceID7 ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        public ServiceCoreTypeName7 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public ServiceEncodingType7 Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
        
        public TimeLimits7 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public ServiceCoreTypeFeeMethod7 FeeMethod {
            get {
                return this.feeMethodField;
            }
            set {
                this.feeMethodField = value;
            }
        }
        
        public ServiceDescriptionType7 Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        public ServiceCoreTypeSettlement7 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType7[] Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public ServiceCoreTypeBookingInstructions7 BookingInstructions {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Associations")]
        public ServiceCoreTypeAssociations7[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public BaggageDeterminingCarrierType7 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
            }
        }
        
        public string BDC_AnalysisResult {
            get {
                return this.bDC_AnalysisResultField;
            }
            set {
                this.bDC_AnalysisResultField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServiceCoreTypeName7 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServiceCoreTypeFeeMethod7 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServiceCoreTypeSettlement7 {
        
        private string methodField;
        
        private CurrencyAmountOptType7 interlineSettlementValueField;
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public CurrencyAmountOptType7 InterlineSettlementValue {
            get {
                return this.interlineSettlementValueField;
            }
            set {
                this.interlineSettlementValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServicePriceType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePriceType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class ServicePriceType7 {
        
        private CurrencyAmountOptType7 totalField;
        
        private ServicePriceTypeRefundableValue7 refundableValueField;
        
        private ServicePriceTypeDetails7 detailsField;
        
        private TaxDetailType8 taxesField;
        
        private FeeSurchargeType8 feesField;
        
        private string passengerReferencesField;
        
        private string refsField;

        public CurrencyAmountOptType7 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public ServicePriceTypeRefundableValue7 RefundableValue {
            get {
                return this.refundableValueField;
            }
            set {
                this.refundableValueField = value;
            }
        }
        
        public ServicePriceTypeDetails7 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public TaxDetailType8 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public FeeSurchargeType8 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReferences {
            get {
                return this.passengerReferencesField;
            }
            set {
                this.passengerReferencesField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServicePriceTypeRefundableValue7 {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType7))]
        [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServicePriceTypeDetails7 {
        
        private ServicePriceTypeDetailsSubTotal7 subTotalField;
        
        private ServicePriceTypeDetailsDetail7[] detailField;

        public ServicePriceTypeDetailsSubTotal7 SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Detail")]
        public ServicePriceTypeDetailsDetail7[] Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServicePriceTypeDetailsSubTotal7 {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing7))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing7))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice7))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice7))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice7))]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServicePriceTypeDetailsDetail7 {
        
        private string applicationField;
        
        private CurrencyAmountOptType7 amountField;

        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        public CurrencyAmountOptType7 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServiceCoreTypeBookingInstructions7 {
        
        private string[] sSRCodeField;
        
        private string[] zenbeViaTextField;
        
        private string methodField;
        
        private ServiceCoreTypeBookingInstructionsUpgradeMethod7 upgradeMethodField;
        
        private string[] textField;
        
        private string equipmentField;

        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode {
            get {
                return this.sSRCodeField;
            }
            set {
                this.sSRCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText {
            get {
                return this.zenbeViaTextField;
            }
            set {
                this.zenbeViaTextField = value;
            }
        }
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public ServiceCoreTypeBookingInstructionsUpgradeMethod7 UpgradeMethod {
            get {
                return this.upgradeMethodField;
            }
            set {
                this.upgradeMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public string Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDetailType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDetailType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class ServiceDetailType7 : ServiceCoreType7 {
        
        private ServiceDetailTypeDetail7 detailField;

        public ServiceDetailTypeDetail7 Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ServiceDetailTypeDetail7 {
        
        private ServiceCombinations7 serviceCombinationsField;
        
        private ServiceCoupon7 serviceCouponField;
        
        private ServiceFulfillment7 serviceFulfillmentField;
        
        private ServiceItemQuantityRules7 serviceItemQuantityRulesField;

        public ServiceCombinations7 ServiceCombinations {
            get {
                return this.serviceCombinationsField;
            }
            set {
                this.serviceCombinationsField = value;
            }
        }
        
        public ServiceCoupon7 ServiceCoupon {
            get {
                return this.serviceCouponField;
            }
            set {
                this.serviceCouponField = value;
            }
        }
        
        public ServiceFulfillment7 ServiceFulfillment {
            get {
                return this.serviceFulfillmentField;
            }
            set {
                this.serviceFulfillmentField = value;
            }
        }
        
        public ServiceItemQuantityRules7 ServiceItemQuantityRules {
            get {
                return this.serviceItemQuantityRulesField;
            }
            set {
                this.serviceItemQuantityRulesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfServiceBundleType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfServiceBundleType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class ListOfServiceBundleType7 {
        
        private ListOfServiceBundleTypeServiceBundle7[] serviceBundleField;

        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle")]
        public ListOfServiceBundleTypeServiceBundle7[] ServiceBundle {
            get {
                return this.serviceBundleField;
            }
            set {
                this.serviceBundleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ListOfServiceBundleTypeServiceBundle7 {
        
        private string itemCountField;
        
        private ListOfServiceBundleTypeServiceBundleAssociations7 associationsField;
        
        private ListOfServiceBundleTypeServiceBundleSelection7 selectionField;
        
        private ListOfServiceBundleTypeServiceBundleBundleID7 bundleIDField;
        
        private ServicePriceType7[] priceField;
        
        private string bundleNameField;

        private string refsField;

        private string listKeyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ItemCount {
            get {
                return this.itemCountField;
            }
            set {
                this.itemCountField = value;
            }
        }
        
        public ListOfServiceBundleTypeServiceBundleAssociations7 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public ListOfServiceBundleTypeServiceBundleSelection7 Selection {
            get {
                return this.selectionField;
            }
            set {
                this.selectionField = value;
            }
        }
        
        public ListOfServiceBundleTypeServiceBundleBundleID7 BundleID {
            get {
                return this.bundleIDField;
            }
            set {
                this.bundleIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType7[] Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public string BundleName {
            get {
                return this.bundleNameField;
            }
            set {
                this.bundleNameField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfPriceClassType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfPriceClassType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class ListOfPriceClassType7 {
        
        private PriceClassType7[] priceClassField;

        [System.Xml.Serialization.XmlElementAttribute("PriceClass")]
        public PriceClassType7[] PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceClassType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class PriceClassType7 {
        
        private string nameField;
        
        private string codeField;
        
        private Description7[] descriptionsField;
        
        private FareBasisCode7 fareBasisCodeField;
        
        private ClassOfService8[] classOfServiceField;
        
        private string displayOrderField;
        
        private string priceClassIDField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description7[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        public FareBasisCode7 FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService")]
        public ClassOfService8[] ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        public string DisplayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                this.displayOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string PriceClassID {
            get {
                return this.priceClassIDField;
            }
            set {
                this.priceClassIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferPenaltyType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferPenaltyType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class ListOfOfferPenaltyType7 {
        
        private ListOfOfferPenaltyTypePenalty7[] penaltyField;

        [System.Xml.Serialization.XmlElementAttribute("Penalty")]
        public ListOfOfferPenaltyTypePenalty7[] Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
    }
}
