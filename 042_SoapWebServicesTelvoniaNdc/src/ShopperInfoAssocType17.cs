namespace SoapWebServices.Telvonia.Ndc{
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShopperInfoAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
   [System.Xml.Serialization.XmlRootAttribute("ShopperInfoAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public partial class ShopperInfoAssocType17 {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightInfoAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightInfoAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public partial class FlightInfoAssocType17 {
        
        private object[] itemsField;
        
        private object itemField;
        
        private object item1Field;

        [System.Xml.Serialization.XmlElementAttribute(typeof(bool), ElementName="AllSegmentInd")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(FlightSegmentReference17), ElementName="FlightSegmentReference")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(bool), ElementName="AllOriginDestinationInd")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(string), ElementName="OriginDestinationReferences", DataType="IDREFS")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(bool), ElementName="AllFlightInd")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(FlightReferences17), ElementName="FlightReferences")]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightSegmentReference", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightSegmentReference17 {
        
        private object[] itemsField;

        private string refField;

        [System.Xml.Serialization.XmlElementAttribute("BagDetailAssociation", typeof(BagDetailAssociation17))]
        [System.Xml.Serialization.XmlElementAttribute("Cabin", typeof(SimpleAircraftCabinType17))]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(FlightCOS_CoreType17))]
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssociation", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BagDetailAssociation17 {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SimpleAircraftCabinType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SimpleAircraftCabinType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SimpleAircraftCabinType17 : FlightCabin_CoreType17 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightCabin_CoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCabin_CoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlInclude(typeof(SimpleAircraftCabinType17))]
    public partial class FlightCabin_CoreType17 {
        
        private FlightCabin_CoreTypeCabinDesignator17 cabinDesignatorField;
        
        private FlightCabin_CoreTypeMarketingName17 marketingNameField;
        
        private string refsField;

        public FlightCabin_CoreTypeCabinDesignator17 CabinDesignator {
            get {
                return this.cabinDesignatorField;
            }
            set {
                this.cabinDesignatorField = value;
            }
        }
        
        public FlightCabin_CoreTypeMarketingName17 MarketingName {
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightCabin_CoreTypeMarketingName17 {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightCOS_CoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCOS_CoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightCOS_CoreType17 {
        
        private FlightCOS_CoreTypeCode17 codeField;

        private FlightCOS_CoreTypeMarketingName17 marketingNameField;

        private string fareBasisCodeField;

        private string refsField;

        public FlightCOS_CoreTypeCode17 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        public FlightCOS_CoreTypeMarketingName17 MarketingName {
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightReferences17 {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OfferAssociationsTypePriceClass17 {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagDetailAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BagDetailAssocType17 {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferDetailInfoAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferDetailInfoAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OfferDetailInfoAssocType17 {
        
        private string offerInstructionReferencesField;
        
        private string offerPenaltyReferencesField;
        
        private string offerTermReferencesField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string OfferInstructionReferences {
            get {
                return this.offerInstructionReferencesField;
            }
            set {
                this.offerInstructionReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string OfferPenaltyReferences {
            get {
                return this.offerPenaltyReferencesField;
            }
            set {
                this.offerPenaltyReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string OfferTermReferences {
            get {
                return this.offerTermReferencesField;
            }
            set {
                this.offerTermReferencesField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OfferAssociationsTypeService17 {
        
        private string bundleReferenceField;
        
        private string serviceReferencesField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string BundleReference {
            get {
                return this.bundleReferenceField;
            }
            set {
                this.bundleReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string ServiceReferences {
            get {
                return this.serviceReferencesField;
            }
            set {
                this.serviceReferencesField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("MediaAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MediaAssocType17 {
        
        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute(typeof(string), DataType="IDREF", ElementName="MediaGroupreference")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(MediaAssocTypeMediaItems17), ElementName="MediaItems")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OtherOfferAssocTypeOtherAssociation17 {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociations", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OrderAssociations17 : OrderItemAssociationType27 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceQualifier", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceQualifier17 : ServiceQualifierPriceType27 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceQualifierPriceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceQualifierPriceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceQualifierPriceType27 {
        
        private ServiceEncodingType17 encodingField;
        
        private ServiceQualifierPriceTypeFulfillment17 fulfillmentField;
        
        private object[] associationsField;

        private bool includeField;

        private string refsField;

        public ServiceQualifierPriceType27() {
            this.includeField = true;
        }

        public ServiceEncodingType17 Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
        
        public ServiceQualifierPriceTypeFulfillment17 Fulfillment {
            get {
                return this.fulfillmentField;
            }
            set {
                this.fulfillmentField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PassengerReferences", typeof(string), DataType="IDREFS", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentReferences", typeof(SegmentReferences17), IsNullable=false)]
        public object[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        public bool Include {
            get {
                return this.includeField;
            }
            set {
                this.includeField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceEncodingType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceEncodingType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceEncodingType17 {
        
        private string rFICField;
        
        private string typeField;
        
        private ServiceEncodingTypeCode17 codeField;
        
        private ServiceEncodingTypeSubCode17 subCodeField;

        private string refsField;

        public string RFIC {
            get {
                return this.rFICField;
            }
            set {
                this.rFICField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public ServiceEncodingTypeCode17 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public ServiceEncodingTypeSubCode17 SubCode {
            get {
                return this.subCodeField;
            }
            set {
                this.subCodeField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceEncodingTypeCode17 {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceEncodingTypeSubCode17 {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceQualifierPriceTypeFulfillment17 {
        
        private ServiceQualifierPriceTypeFulfillmentOfferValidDates17 offerValidDatesField;
        
        private FulfillmentPartnerType27 providerField;
        
        private ServiceQualifierPriceTypeFulfillmentLocation17 locationField;

        private string refsField;

        public ServiceQualifierPriceTypeFulfillmentOfferValidDates17 OfferValidDates {
            get {
                return this.offerValidDatesField;
            }
            set {
                this.offerValidDatesField = value;
            }
        }
        
        public FulfillmentPartnerType27 Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        public ServiceQualifierPriceTypeFulfillmentLocation17 Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceQualifierPriceTypeFulfillmentOfferValidDates17 {
        
        private ServiceQualifierPriceTypeFulfillmentOfferValidDatesStart17 startField;
        
        private ServiceQualifierPriceTypeFulfillmentOfferValidDatesEnd17 endField;

        public ServiceQualifierPriceTypeFulfillmentOfferValidDatesStart17 Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        public ServiceQualifierPriceTypeFulfillmentOfferValidDatesEnd17 End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
    }
}
