namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ALaCarteV172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ALaCarteV172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class ALaCarteV172_OfferItemType8 {
        
        private ALaCarteV172_OfferItemTypeEligibility8 eligibilityField;
        
        private ALaCarteV172_OfferItemTypeUnitPriceDetail16 unitPriceDetailField;
        
        private ALaCarteV172_OfferItemTypeService8 serviceField;
        
        private string offerItemIDField;

        public ALaCarteV172_OfferItemType8() {
        }
        
        public ALaCarteV172_OfferItemTypeEligibility8 Eligibility {
            get {
                return this.eligibilityField;
            }
            set {
                this.eligibilityField = value;
            }
        }
        
        public ALaCarteV172_OfferItemTypeUnitPriceDetail16 UnitPriceDetail {
            get {
                return this.unitPriceDetailField;
            }
            set {
                this.unitPriceDetailField = value;
            }
        }
        
        public ALaCarteV172_OfferItemTypeService8 Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class ALaCarteV172_OfferItemTypeEligibility8 {
        
        private ALaCarteV172_OfferItemTypeEligibilityPassengerRefs8[] passengerRefsField;
        
        private ALaCarteV172_OfferItemTypeEligibilitySegmentRefs8[] segmentRefsField;
        
        private string[] priceClassRefsField;

        public ALaCarteV172_OfferItemTypeEligibility8() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerRefs")]
        public ALaCarteV172_OfferItemTypeEligibilityPassengerRefs8[] PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentRefs")]
        public ALaCarteV172_OfferItemTypeEligibilitySegmentRefs8[] SegmentRefs {
            get {
                return this.segmentRefsField;
            }
            set {
                this.segmentRefsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PriceClassRefs", DataType="token")]
        public string[] PriceClassRefs {
            get {
                return this.priceClassRefsField;
            }
            set {
                this.priceClassRefsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class ALaCarteV172_OfferItemTypeEligibilityPassengerRefs8 {
        
        private bool anyPassengerIndField;
        
        private bool anyPassengerIndSpecifiedField;
        
        private string valueField;

        public ALaCarteV172_OfferItemTypeEligibilityPassengerRefs8() {
        }
        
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
                return this.anyPassengerIndSpecifiedField;
            }
            set {
                this.anyPassengerIndSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class ALaCarteV172_OfferItemTypeEligibilitySegmentRefs8 {
        
        private bool anySegmentIndField;
        
        private bool anySegmentIndSpecifiedField;
        
        private string valueField;

        public ALaCarteV172_OfferItemTypeEligibilitySegmentRefs8() {
        }
        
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
                return this.anySegmentIndSpecifiedField;
            }
            set {
                this.anySegmentIndSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class ALaCarteV172_OfferItemTypeUnitPriceDetail16 {
        
        private ALaCarteV172_OfferItemTypeUnitPriceDetailTotalAmount8 totalAmountField;
        
        private CurrencyAmountOptType8 baseAmountField;
        
        private FareFiledIn8 fareFiledInField;
        
        private V172_DiscountType8 discountField;
        
        private FeeSurchargeType9[] surchargesField;
        
        private TaxDetailType8 taxesField;
        
        private TaxExemption8 taxExemptionField;
        
        private object itemField;
        
        private ALaCarteV172_OfferItemTypeUnitPriceDetailFees8 feesField;

        public ALaCarteV172_OfferItemTypeUnitPriceDetail16() {
        }
        
        public ALaCarteV172_OfferItemTypeUnitPriceDetailTotalAmount8 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        public CurrencyAmountOptType8 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        public FareFiledIn8 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        public V172_DiscountType8 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType9[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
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
        
        public TaxExemption8 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType8))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType8))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ALaCarteV172_OfferItemTypeUnitPriceDetailFees8 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class ALaCarteV172_OfferItemTypeUnitPriceDetailTotalAmount8 {
        
        private object itemField;

        public ALaCarteV172_OfferItemTypeUnitPriceDetailTotalAmount8() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing8))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing8))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice8))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice8))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice8))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class ALaCarteV172_OfferItemTypeService8 {
        
        private string serviceRefField;
        
        private string serviceDefinitionRefField;
        
        private string serviceIDField;

        public ALaCarteV172_OfferItemTypeService8() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRef {
            get {
                return this.serviceRefField;
            }
            set {
                this.serviceRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class V172_OfferItemType8 {
        
        private V172_OfferItemTypeTotalPriceDetail16 totalPriceDetailField;
        
        private V172_OfferItemTypeService8[] serviceField;
        
        private FareDetailType8[] fareDetailField;
        
        private string offerItemIDField;
        
        private bool mandatoryIndField;
        
        private bool mandatoryIndSpecifiedField;
        
        private bool modificationProhibitedIndField;
        
        private bool modificationProhibitedIndSpecifiedField;

        public V172_OfferItemType8() {
        }
        
        public V172_OfferItemTypeTotalPriceDetail16 TotalPriceDetail {
            get {
                return this.totalPriceDetailField;
            }
            set {
                this.totalPriceDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public V172_OfferItemTypeService8[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType8[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MandatoryInd {
            get {
                return this.mandatoryIndField;
            }
            set {
                this.mandatoryIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified {
            get {
                return this.mandatoryIndSpecifiedField;
            }
            set {
                this.mandatoryIndSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ModificationProhibitedInd {
            get {
                return this.modificationProhibitedIndField;
            }
            set {
                this.modificationProhibitedIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified {
            get {
                return this.modificationProhibitedIndSpecifiedField;
            }
            set {
                this.modificationProhibitedIndSpecifiedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class V172_OfferItemTypeTotalPriceDetail16 {
        
        private V172_OfferItemTypeTotalPriceDetailTotalAmount8 totalAmountField;
        
        private CurrencyAmountOptType8 baseAmountField;
        
        private FareFiledIn8 fareFiledInField;
        
        private V172_DiscountType8 discountField;
        
        private FeeSurchargeType9[] surchargesField;
        
        private TaxDetailType8 taxesField;
        
        private TaxExemption8 taxExemptionField;
        
        private object itemField;
        
        private V172_OfferItemTypeTotalPriceDetailFees8 feesField;

        public V172_OfferItemTypeTotalPriceDetail16() {
        }
        
        public V172_OfferItemTypeTotalPriceDetailTotalAmount8 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        public CurrencyAmountOptType8 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        public FareFiledIn8 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        public V172_DiscountType8 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType9[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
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
        
        public TaxExemption8 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType8))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType8))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public V172_OfferItemTypeTotalPriceDetailFees8 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class V172_OfferItemTypeTotalPriceDetailTotalAmount8 {
        
        private object itemField;

        public V172_OfferItemTypeTotalPriceDetailTotalAmount8() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing8))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing8))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice8))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice8))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice8))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class V172_OfferItemTypeService8 {
        
        private string[] passengerRefsField;
        
        private string serviceRefField;
        
        private object[] itemsField;
        
        private string serviceIDField;

        public V172_OfferItemTypeService8() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerRefs", DataType="token")]
        public string[] PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRef {
            get {
                return this.serviceRefField;
            }
            set {
                this.serviceRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FlightRefs", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(V172_OfferItemTypeServiceSelectedSeat8))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(V172_OfferItemTypeServiceServiceDefinitionRef8))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class V172_OfferItemTypeServiceServiceDefinitionRef8 {
        
        private string segmentRefsField;
        
        private string valueField;

        public V172_OfferItemTypeServiceServiceDefinitionRef8() {
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string SegmentRefs {
            get {
                return this.segmentRefsField;
            }
            set {
                this.segmentRefsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdViewMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdViewMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class OrdViewMetadataType9 {
        
        private PassengerMetadata8[] passengerMetadataField;
        
        private OrdViewMetadataTypeOtherMetadata8[] otherField;

        public OrdViewMetadataType9() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerMetadata")]
        public PassengerMetadata8[] PassengerMetadata {
            get {
                return this.passengerMetadataField;
            }
            set {
                this.passengerMetadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public OrdViewMetadataTypeOtherMetadata8[] Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class OrdViewMetadataTypeOtherMetadata8 {
        
        private object itemField;

        public OrdViewMetadataTypeOtherMetadata8() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("ContentMetadatas", typeof(ContentMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas8))]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirShopResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirShopResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class AirShopResMetadataType9 {
        
        private AirShopResMetadataTypeShopping8 shoppingField;
        
        private AirShopResMetadataTypePassenger8 passengerField;
        
        private AirShopResMetadataTypeOtherMetadata8[] otherField;

        public AirShopResMetadataType9() {
        }
        
        public AirShopResMetadataTypeShopping8 Shopping {
            get {
                return this.shoppingField;
            }
            set {
                this.shoppingField = value;
            }
        }
        
        public AirShopResMetadataTypePassenger8 Passenger {
            get {
                return this.passengerField;
            }
            set {
                this.passengerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public AirShopResMetadataTypeOtherMetadata8[] Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class AirShopResMetadataTypeOtherMetadata8 {
        
        private object itemField;

        public AirShopResMetadataTypeOtherMetadata8() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas8))]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltPriceReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FltPriceReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class FltPriceReqMetadataType9 {
        
        private FltPriceReqMetadataTypeShopping8 shoppingField;
        
        private FltPriceReqMetadataTypePassenger8 passengerField;
        
        private FltPriceReqMetadataTypeOtherMetadata8[] otherField;

        public FltPriceReqMetadataType9() {
        }
        
        public FltPriceReqMetadataTypeShopping8 Shopping {
            get {
                return this.shoppingField;
            }
            set {
                this.shoppingField = value;
            }
        }
        
        public FltPriceReqMetadataTypePassenger8 Passenger {
            get {
                return this.passengerField;
            }
            set {
                this.passengerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public FltPriceReqMetadataTypeOtherMetadata8[] Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class V172_ServiceDefinitionTypeServiceBundle8 {
        
        private V172_ServiceDefinitionTypeServiceBundleServiceDefinitionRef8[] serviceDefinitionRefField;
        
        private int maximumQuantityField;
        
        private bool maximumQuantityFieldSpecified;

        public V172_ServiceDefinitionTypeServiceBundle8() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef")]
        public V172_ServiceDefinitionTypeServiceBundleServiceDefinitionRef8[] ServiceDefinitionRef {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class V172_ServiceDefinitionTypeServiceBundleServiceDefinitionRef8 {
        
        private bool optionalIndField;
        
        private bool optionalIndSpecifiedField;
        
        private string valueField;

        public V172_ServiceDefinitionTypeServiceBundleServiceDefinitionRef8() {
        }
        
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
                return this.optionalIndSpecifiedField;
            }
            set {
                this.optionalIndSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class V172_ServiceDefinitionTypeBookingInstructions8 {
        
        private string[] sSRCodeField;
        
        private string[] zenbeViaTextField;
        
        private string methodField;
        
        private V172_ServiceDefinitionTypeBookingInstructionsUpgradeMethod8 upgradeMethodField;
        
        private string[] textField;
        
        private string equipmentField;

        public V172_ServiceDefinitionTypeBookingInstructions8() {
        }
        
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
        
        public V172_ServiceDefinitionTypeBookingInstructionsUpgradeMethod8 UpgradeMethod {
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
}
