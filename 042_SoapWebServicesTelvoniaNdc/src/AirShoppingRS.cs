namespace SoapWebServices.Telvonia.Ndc {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class OtherOrderAssocTypeOtherAssociation1 {
        
        private string typeField;
        
        private string referenceValueField;
        
        public string Type {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatDetailType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatOfferCoreType1))]
    [System.Xml.Serialization.XmlInclude(typeof(AltSeatOfferType1))]
    [System.Xml.Serialization.XmlRootAttribute("SeatDetailType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class SeatDetailType1 : SeatCoreType1 {
        
        private SeatCharacteristicType1 detailsField;
        
        public SeatCharacteristicType1 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatCharacteristicType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatCharacteristicType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class SeatCharacteristicType1 {
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatOfferCoreType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltSeatOfferType1))]
    [System.Xml.Serialization.XmlRootAttribute("SeatOfferCoreType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class SeatOfferCoreType1 : SeatDetailType1 {
        
        private SeatOfferCoreTypeOfferPrice1 offerPriceField;
        
        public SeatOfferCoreTypeOfferPrice1 OfferPrice {
            get {
                return this.offerPriceField;
            }
            set {
                this.offerPriceField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class SeatOfferCoreTypeOfferPrice1 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing1))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing1))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice1))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice1))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltSeatOfferType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltSeatOfferType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AltSeatOfferType1 : SeatOfferCoreType1 {
        
        private MultiAssociationType1 associationsField;
        
        public MultiAssociationType1 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MultiAssociationType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("MultiAssociationType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class MultiAssociationType1 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferAssociations", typeof(OfferAssociations1))]
        [System.Xml.Serialization.XmlElementAttribute("OrderAssociations", typeof(OrderAssociations1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociations", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class OfferAssociations1 : OfferAssociationsType2 {
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationsType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationsType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class OfferAssociationsType2 {
        private ShopperInfoAssocType1 shopperField;
        private FlightInfoAssocType1 flightField;
        private OfferAssociationsTypePriceClass1 priceClassField;
        private BagDetailAssocType1 bagDetailsField;
        private OfferDetailInfoAssocType1 offerDetailsField;
        private OfferAssociationsTypeService1[] servicesField;
        private MediaAssocType1 mediaField;
        private OtherOfferAssocTypeOtherAssociation1[] otherField;
        public ShopperInfoAssocType1 Shopper {
            get {
                return this.shopperField;
            }
            set {
                this.shopperField = value;
            }
        }
        public FlightInfoAssocType1 Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        public OfferAssociationsTypePriceClass1 PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
        public BagDetailAssocType1 BagDetails {
            get {
                return this.bagDetailsField;
            }
            set {
                this.bagDetailsField = value;
            }
        }
        public OfferDetailInfoAssocType1 OfferDetails {
            get {
                return this.offerDetailsField;
            }
            set {
                this.offerDetailsField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public OfferAssociationsTypeService1[] Services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
        public MediaAssocType1 Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public OtherOfferAssocTypeOtherAssociation1[] Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShopperInfoAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("ShopperInfoAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class ShopperInfoAssocType1 {
        
        private string passengerReferenceField;
        
        private bool allShopperIndField;
        
        private bool allShopperIndFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReference {
            get {
                return this.passengerReferenceField;
            }
            set {
                this.passengerReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllShopperInd {
            get {
                return this.allShopperIndField;
            }
            set {
                this.allShopperIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllShopperIndSpecified {
            get {
                return this.allShopperIndFieldSpecified;
            }
            set {
                this.allShopperIndFieldSpecified = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightInfoAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightInfoAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class FlightInfoAssocType1 {
        private object[] itemsField;
        private object itemField;
        private object item1Field;
        
        [System.Xml.Serialization.XmlElementAttribute("AllSegmentInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("FlightSegmentReference", typeof(FlightSegmentReference1))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", typeof(string), DataType="IDREFS")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AllFlightInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences1))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightSegmentReference", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class FlightSegmentReference1 {
        private object[] itemsField;
        
        private string refField;
        
        [System.Xml.Serialization.XmlElementAttribute("BagDetailAssociation", typeof(BagDetailAssociation1))]
        [System.Xml.Serialization.XmlElementAttribute("Cabin", typeof(SimpleAircraftCabinType1))]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(FlightCOS_CoreType1))]
        [System.Xml.Serialization.XmlElementAttribute("MarriedSegmentGroup", typeof(string), DataType="integer")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssociation", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class BagDetailAssociation1 {
        private string bagDisclosureReferencesField;
        private string checkedBagReferencesField;
        private string carryOnReferencesField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string BagDisclosureReferences {
            get {
                return this.bagDisclosureReferencesField;
            }
            set {
                this.bagDisclosureReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string CheckedBagReferences {
            get {
                return this.checkedBagReferencesField;
            }
            set {
                this.checkedBagReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string CarryOnReferences {
            get {
                return this.carryOnReferencesField;
            }
            set {
                this.carryOnReferencesField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SimpleAircraftCabinType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("SimpleAircraftCabinType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class SimpleAircraftCabinType1 : FlightCabin_CoreType1 {
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightCabin_CoreType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleAircraftCabinType1))]
    [System.Xml.Serialization.XmlRootAttribute("FlightCabin_CoreType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class FlightCabin_CoreType1 {
        private FlightCabin_CoreTypeCabinDesignator1 cabinDesignatorField;
        private FlightCabin_CoreTypeMarketingName1 marketingNameField;
        private string refsField;
        public FlightCabin_CoreTypeCabinDesignator1 CabinDesignator {
            get {
                return this.cabinDesignatorField;
            }
            set {
                this.cabinDesignatorField = value;
            }
        }
        public FlightCabin_CoreTypeMarketingName1 MarketingName {
            get {
                return this.marketingNameField;
            }
            set {
                this.marketingNameField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class FlightCabin_CoreTypeMarketingName1 {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightCOS_CoreType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCOS_CoreType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class FlightCOS_CoreType1 : IFlightCOS_CoreType {
        private FlightCOS_CoreTypeCode1 codeField;
        private FlightCOS_CoreTypeMarketingName1 marketingNameField;
        private string fareBasisCodeField;
        private string refsField;
        public FlightCOS_CoreTypeCode1 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        public FlightCOS_CoreTypeMarketingName1 MarketingName {
            get {
                return this.marketingNameField;
            }
            set {
                this.marketingNameField = value;
            }
        }
        
        public string FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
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
        IFlightCOS_CoreTypeCode IFlightCOS_CoreType.Code {
            get => Code;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class FlightReferences1 : IFlightReferences {
        private string onPointField;
        
        private string offPointField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnPoint {
            get {
                return this.onPointField;
            }
            set {
                this.onPointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffPoint {
            get {
                return this.offPointField;
            }
            set {
                this.offPointField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class OfferAssociationsTypePriceClass1 {
        private string priceClassReferenceField;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagDetailAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class BagDetailAssocType1 {
        private string bagDisclosureReferencesField;
        private string checkedBagReferencesField;
        private string carryOnReferencesField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string BagDisclosureReferences {
            get {
                return this.bagDisclosureReferencesField;
            }
            set {
                this.bagDisclosureReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string CheckedBagReferences {
            get {
                return this.checkedBagReferencesField;
            }
            set {
                this.checkedBagReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string CarryOnReferences {
            get {
                return this.carryOnReferencesField;
            }
            set {
                this.carryOnReferencesField = value;
            }
        }
    }
}
