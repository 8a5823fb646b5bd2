    namespace SoapWebServices.Telvonia.Ndc
    {
    [
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute(),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceAssocType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS"),
        System.Xml.Serialization.XmlRootAttribute("ServiceAssocType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)
    ]
        public partial class ServiceAssocType17
        {

            private ServiceAssocTypePassenger17 passengerField;

            private ServiceAssocTypeFlight17 flightField;

            private ServiceAssocTypeOffer17 offerField;

            private ServiceOtherAssocTypeOtherAssociation17[] otherAssociationsField;

            private string seatReferenceField;

    public ServiceAssocTypePassenger17 Passenger
            {
                get
                {
                    return this.passengerField;
                }
                set
                {
                    this.passengerField = value;
                }
            }
    public ServiceAssocTypeFlight17 Flight
            {
                get
                {
                    return this.flightField;
                }
                set
                {
                    this.flightField = value;
                }
            }
    public ServiceAssocTypeOffer17 Offer
            {
                get
                {
                    return this.offerField;
                }
                set
                {
                    this.offerField = value;
                }
            }

    [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable = false)]
    public ServiceOtherAssocTypeOtherAssociation17[] OtherAssociations
            {
                get
                {
                    return this.otherAssociationsField;
                }
                set
                {
                    this.otherAssociationsField = value;
                }
            }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
    public string SeatReference
            {
                get
                {
                    return this.seatReferenceField;
                }
                set
                {
                    this.seatReferenceField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServiceAssocTypePassenger17
        {

            private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("AllPassengerInd", typeof(bool))]
    [System.Xml.Serialization.XmlElementAttribute("PassengerReferences", typeof(string), DataType = "IDREFS")]
    public object Item
            {
                get
                {
                    return this.itemField;
                }
                set
                {
                    this.itemField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServiceAssocTypeOffer17
        {

            private string offerReferencesField;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
    public string OfferReferences
            {
                get
                {
                    return this.offerReferencesField;
                }
                set
                {
                    this.offerReferencesField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServiceOtherAssocTypeOtherAssociation17
        {

            private ServiceOtherAssocTypeOtherAssociationType17 typeField;

            private string referenceValueField;

        public ServiceOtherAssocTypeOtherAssociationType17 Type
            {
                get
                {
                    return this.typeField;
                }
                set
                {
                    this.typeField = value;
                }
            }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
    public string ReferenceValue
            {
                get
                {
                    return this.referenceValueField;
                }
                set
                {
                    this.referenceValueField = value;
                }
            }
        }

    [
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute(),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDetailType17)),
        System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceCoreType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS"),
        System.Xml.Serialization.XmlRootAttribute("ServiceCoreType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)
    ]
    public partial class ServiceCoreType17
        {

            private ServiceID17 serviceIDField;

            private ServiceCoreTypeName17 nameField;

            private ServiceEncodingType17 encodingField;

            private TimeLimits17 timeLimitsField;

            private ServiceCoreTypeFeeMethod17 feeMethodField;

            private ServiceDescriptionType17 descriptionsField;

            private ServiceCoreTypeSettlement17 settlementField;

            private ServicePriceType17[] priceField;

            private ServiceCoreTypeBookingInstructions17 bookingInstructionsField;

            private string validatingCarrierField;

            private ServiceCoreTypeAssociations17[] associationsField;

            private BaggageDeterminingCarrierType17 baggageDeterminingCarrierField;

            private string bDC_AnalysisResultField;

            private string refsField;

            private string objectKeyField;

    public ServiceID17 ServiceID
            {
                get
                {
                    return this.serviceIDField;
                }
                set
                {
                    this.serviceIDField = value;
                }
            }
    public ServiceCoreTypeName17 Name
            {
                get
                {
                    return this.nameField;
                }
                set
                {
                    this.nameField = value;
                }
            }
    public ServiceEncodingType17 Encoding
            {
                get
                {
                    return this.encodingField;
                }
                set
                {
                    this.encodingField = value;
                }
            }
    public TimeLimits17 TimeLimits
            {
                get
                {
                    return this.timeLimitsField;
                }
                set
                {
                    this.timeLimitsField = value;
                }
            }
    public ServiceCoreTypeFeeMethod17 FeeMethod
            {
                get
                {
                    return this.feeMethodField;
                }
                set
                {
                    this.feeMethodField = value;
                }
            }
    public ServiceDescriptionType17 Descriptions
            {
                get
                {
                    return this.descriptionsField;
                }
                set
                {
                    this.descriptionsField = value;
                }
            }
    public ServiceCoreTypeSettlement17 Settlement
            {
                get
                {
                    return this.settlementField;
                }
                set
                {
                    this.settlementField = value;
                }
            }

    [System.Xml.Serialization.XmlElementAttribute("Price")]
    public ServicePriceType17[] Price
            {
                get
                {
                    return this.priceField;
                }
                set
                {
                    this.priceField = value;
                }
            }
    public ServiceCoreTypeBookingInstructions17 BookingInstructions
            {
                get
                {
                    return this.bookingInstructionsField;
                }
                set
                {
                    this.bookingInstructionsField = value;
                }
            }
    public string ValidatingCarrier
            {
                get
                {
                    return this.validatingCarrierField;
                }
                set
                {
                    this.validatingCarrierField = value;
                }
            }

    [System.Xml.Serialization.XmlElementAttribute("Associations")]
    public ServiceCoreTypeAssociations17[] Associations
            {
                get
                {
                    return this.associationsField;
                }
                set
                {
                    this.associationsField = value;
                }
            }
    public BaggageDeterminingCarrierType17 BaggageDeterminingCarrier
            {
                get
                {
                    return this.baggageDeterminingCarrierField;
                }
                set
                {
                    this.baggageDeterminingCarrierField = value;
                }
            }
    public string BDC_AnalysisResult
            {
                get
                {
                    return this.bDC_AnalysisResultField;
                }
                set
                {
                    this.bDC_AnalysisResultField = value;
                }
            }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
    public string refs
            {
                get
                {
                    return this.refsField;
                }
                set
                {
                    this.refsField = value;
                }
            }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
    public string ObjectKey
            {
                get
                {
                    return this.objectKeyField;
                }
                set
                {
                    this.objectKeyField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServiceCoreTypeName17
        {

            private string valueField;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServiceCoreTypeFeeMethod17
        {

            private string valueField;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
            {
                get
                {
                    return this.valueField;
                }
                set
                {
                    this.valueField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServiceCoreTypeSettlement17
        {

            private string methodField;

            private CurrencyAmountOptType17 interlineSettlementValueField;

    public string Method
    {
                get
                {
                    return this.methodField;
                }
                set
                {
                    this.methodField = value;
                }
            }
    public CurrencyAmountOptType17 InterlineSettlementValue
    {
                get
                {
                    return this.interlineSettlementValueField;
                }
                set
                {
                    this.interlineSettlementValueField = value;
                }
            }
        }

    [
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute(),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServicePriceType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS"),
        System.Xml.Serialization.XmlRootAttribute("ServicePriceType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)
    ]
    public partial class ServicePriceType17
        {

            private CurrencyAmountOptType17 totalField;

            private ServicePriceTypeRefundableValue17 refundableValueField;

            private ServicePriceTypeDetails17 detailsField;

            private TaxDetailType18 taxesField;

            private FeeSurchargeType27 feesField;

            private string passengerReferencesField;

            private string refsField;

    public CurrencyAmountOptType17 Total
            {
                get
                {
                    return this.totalField;
                }
                set
                {
                    this.totalField = value;
                }
            }
    public ServicePriceTypeRefundableValue17 RefundableValue
            {
                get
                {
                    return this.refundableValueField;
                }
                set
                {
                    this.refundableValueField = value;
                }
            }
    public ServicePriceTypeDetails17 Details
            {
                get
                {
                    return this.detailsField;
                }
                set
                {
                    this.detailsField = value;
                }
            }
    public TaxDetailType18 Taxes
            {
                get
                {
                    return this.taxesField;
                }
                set
                {
                    this.taxesField = value;
                }
            }
    public FeeSurchargeType27 Fees
            {
                get
                {
                    return this.feesField;
                }
                set
                {
                    this.feesField = value;
                }
            }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
    public string PassengerReferences
            {
                get
                {
                    return this.passengerReferencesField;
                }
                set
                {
                    this.passengerReferencesField = value;
                }
            }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
    public string refs
            {
                get
                {
                    return this.refsField;
                }
                set
                {
                    this.refsField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServicePriceTypeRefundableValue17
        {

            private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType17))]
    [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
    public object Item
            {
                get
                {
                    return this.itemField;
                }
                set
                {
                    this.itemField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServicePriceTypeDetails17
        {

            private ServicePriceTypeDetailsSubTotal17 subTotalField;

            private ServicePriceTypeDetailsDetail17[] detailField;

            public ServicePriceTypeDetailsSubTotal17 SubTotal
        {
                get
                {
                    return this.subTotalField;
                }
                set
                {
                    this.subTotalField = value;
                }
            }

        [System.Xml.Serialization.XmlElementAttribute("Detail")]
            public ServicePriceTypeDetailsDetail17[] Detail
            {
                get
                {
                    return this.detailField;
                }
                set
                {
                    this.detailField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServicePriceTypeDetailsSubTotal17
        {

            private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing17))]
    [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing17))]
    [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice17))]
    [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice17))]
    [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice17))]
    public object Item
            {
                get
                {
                    return this.itemField;
                }
                set
                {
                    this.itemField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServicePriceTypeDetailsDetail17
        {

            private string applicationField;

            private CurrencyAmountOptType17 amountField;

            public string Application
        {
                get
                {
                    return this.applicationField;
                }
                set
                {
                    this.applicationField = value;
                }
            }

        public CurrencyAmountOptType17 Amount
            {
                get
                {
                    return this.amountField;
                }
                set
                {
                    this.amountField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServiceCoreTypeBookingInstructions17
        {

            private string[] sSRCodeField;

            private string[] zenbeViaTextField;

            private string methodField;

            private ServiceCoreTypeBookingInstructionsUpgradeMethod17 upgradeMethodField;

            private string[] textField;

            private string equipmentField;

    [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
    public string[] SSRCode
    {
        get
        {
            return this.sSRCodeField;
        }
        set
        {
            this.sSRCodeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
    public string[] ZENBEVIAText
            {
                get
                {
                    return this.zenbeViaTextField;
                }
                set
                {
                    this.zenbeViaTextField = value;
                }
            }

            public string Method
            {
                get
                {
                    return this.methodField;
                }
                set
                {
                    this.methodField = value;
                }
            }

            public ServiceCoreTypeBookingInstructionsUpgradeMethod17 UpgradeMethod
        {
                get
                {
                    return this.upgradeMethodField;
                }
                set
                {
                    this.upgradeMethodField = value;
                }
            }

    [System.Xml.Serialization.XmlElementAttribute("Text")]
            public string[] Text
            {
                get
                {
                    return this.textField;
                }
                set
                {
                    this.textField = value;
                }
            }

            public string Equipment
            {
                get
                {
                    return this.equipmentField;
                }
                set
                {
                    this.equipmentField = value;
                }
            }
        }

    [
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute(),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceDetailType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS"),
        System.Xml.Serialization.XmlRootAttribute("ServiceDetailType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)
    ]
    public partial class ServiceDetailType17 : ServiceCoreType17
    {

            private ServiceDetailTypeDetail17 detailField;

    public ServiceDetailTypeDetail17 Detail
            {
                get
                {
                    return this.detailField;
                }
                set
                {
                    this.detailField = value;
                }
            }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ServiceDetailTypeDetail17
        {

            private ServiceCombinations17 serviceCombinationsField;

            private ServiceCoupon17 serviceCouponField;

            private ServiceFulfillment17 serviceFulfillmentField;

            private ServiceItemQuantityRules17 serviceItemQuantityRulesField;
            public ServiceCombinations17 ServiceCombinations
        {
                get
                {
                    return this.serviceCombinationsField;
                }
                set
                {
                    this.serviceCombinationsField = value;
                }
            }

            public ServiceCoupon17 ServiceCoupon
            {
                get
                {
                    return this.serviceCouponField;
                }
                set
                {
                    this.serviceCouponField = value;
                }
            }

            public ServiceFulfillment17 ServiceFulfillment
            {
                get
                {
                    return this.serviceFulfillmentField;
                }
                set
                {
                    this.serviceFulfillmentField = value;
                }
            }

            public ServiceItemQuantityRules17 ServiceItemQuantityRules
            {
                get
                {
                    return this.serviceItemQuantityRulesField;
                }
                set
                {
                    this.serviceItemQuantityRulesField = value;
                }
            }
        }

    [
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute(),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfServiceBundleType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS"),
        System.Xml.Serialization.XmlRootAttribute("ListOfServiceBundleType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)
    ]
    public partial class ListOfServiceBundleType17
        {

            private ListOfServiceBundleTypeServiceBundle17[] serviceBundleField;

    [System.Xml.Serialization.XmlElementAttribute("ServiceBundle")]
    public ListOfServiceBundleTypeServiceBundle17[] ServiceBundle
    {
        get
        {
            return this.serviceBundleField;
        }
        set
        {
            this.serviceBundleField = value;
        }
    }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class ListOfServiceBundleTypeServiceBundle17
        {

            private string itemCountField;

            private ListOfServiceBundleTypeServiceBundleAssociations17 associationsField;

            private ListOfServiceBundleTypeServiceBundleSelection17 selectionField;

            private ListOfServiceBundleTypeServiceBundleBundleID17 bundleIDField;

            private ServicePriceType17[] priceField;

            private string bundleNameField;

            private string refsField;

            private string listKeyField;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
    public string ItemCount
    {
        get
        {
            return this.itemCountField;
        }
        set
        {
            this.itemCountField = value;
        }
    }

            public ListOfServiceBundleTypeServiceBundleAssociations17 Associations
            {
                get
                {
                    return this.associationsField;
                }
                set
                {
                    this.associationsField = value;
                }
            }

            public ListOfServiceBundleTypeServiceBundleSelection17 Selection
            {
                get
                {
                    return this.selectionField;
                }
                set
                {
                    this.selectionField = value;
                }
            }

            public ListOfServiceBundleTypeServiceBundleBundleID17 BundleID
            {
                get
                {
                    return this.bundleIDField;
                }
                set
                {
                    this.bundleIDField = value;
                }
            }

    [System.Xml.Serialization.XmlElementAttribute("Price")]
            public ServicePriceType17[] Price
            {
                get
                {
                    return this.priceField;
                }
                set
                {
                    this.priceField = value;
                }
            }

            public string BundleName
            {
                get
                {
                    return this.bundleNameField;
                }
                set
                {
                    this.bundleNameField = value;
                }
            }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
            public string refs
            {
                get
                {
                    return this.refsField;
                }
                set
                {
                    this.refsField = value;
                }
            }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
            public string ListKey
            {
                get
                {
                    return this.listKeyField;
                }
                set
                {
                    this.listKeyField = value;
                }
            }
        }

    [
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute(),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfPriceClassType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS"),
        System.Xml.Serialization.XmlRootAttribute("ListOfPriceClassType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)
    ]
    public partial class ListOfPriceClassType17
        {

            private PriceClassType17[] priceClassField;

    [System.Xml.Serialization.XmlElementAttribute("PriceClass")]
    public PriceClassType17[] PriceClass
    {
        get
        {
            return this.priceClassField;
        }
        set
        {
            this.priceClassField = value;
        }
    }
        }
    }
