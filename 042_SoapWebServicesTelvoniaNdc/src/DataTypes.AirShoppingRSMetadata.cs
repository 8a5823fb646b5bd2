namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMapMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferTermsMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferInstructionMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferItemMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodesetMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CityMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirportMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftMetadataType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressMetadataType2))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetadataObjectBaseType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("MetadataObjectBaseType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class MetadataObjectBaseType1 : IMetadataObjectBaseType {
        
        private AugmentationPoint1 augmentationPointField;

        private string refsField;

        private string metadataKeyField;

        public AugmentationPoint1 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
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
        public string MetadataKey {
            get {
                return this.metadataKeyField;
            }
            set {
                this.metadataKeyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugmentationPoint", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public class AugmentationPoint1 : AugPointInfoType1 {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointInfoType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointInfoType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class AugPointInfoType1 {
        private AugPointType1[] augPointField;

        private AugPointListType1 listsField;

        [System.Xml.Serialization.XmlElementAttribute("AugPoint")]
        public AugPointType1[] AugPoint {
            get {
                return this.augPointField;
            }
            set {
                this.augPointField = value;
            }
        }
        
        public AugPointListType1 Lists {
            get {
                return this.listsField;
            }
            set {
                this.listsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class AugPointType1 {
        
        private System.Xml.XmlElement anyField;
        
        private object[] itemsField;
        
        private ItemsChoiceType12[] itemsElementNameField;
        
        private string keyField;
        
        private string ownerField;

        private string seqField;

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Amex", typeof(Amex), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowance", typeof(BaggageAllowance), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CCApprovalCode", typeof(CCApprovalCode), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(ClassOfService), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Combinability", typeof(Combinability), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CompanyIndex", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyCode", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CustomParams", typeof(CustomParams), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Diagnostics", typeof(Diagnostics), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DiscountDesignator", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPenalty", typeof(object), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPrice", typeof(object), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FareCodePriceIndicator", typeof(FareCodePriceIndicator), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FareRefKey", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FeeGroup", typeof(FeeGroup), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FullCalendarOffer", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("IATA_EasyPay", typeof(IATA_EasyPay), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("IndividualIDs", typeof(IndividualIDs), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyAccrual", typeof(LoyaltyAccrual), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("MediaChannel", typeof(MediaChannel), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("NumberOfSegments", typeof(string), Namespace="http://ndc.eltatra.com/aug", DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("OnTimePerformance", typeof(OnTimePerformance), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OrderCommission", typeof(OrderCommission), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OriginalPriceCalendar", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OtherServiceInformation", typeof(OtherServiceInformation), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("PaymentPlanInfo", typeof(PaymentPlanInfo), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("RUC", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Redemption", typeof(Redemption), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceKey", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReshopDifferential", typeof(ReshopDifferential), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("SellerFollowUpAction", typeof(SellerFollowUpAction), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequest", typeof(SpecialServiceRequest), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TIVA", typeof(TIVA), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TicketingDateTime", typeof(TicketingDateTime), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TrackID", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UATPReportingData", typeof(UATPReportingData), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UserInput", typeof(UserInput), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("VoucherPin", typeof(VoucherPin), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Vouchers", typeof(Vouchers), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("WaiverCode", typeof(WaiverCode), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType12[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointListType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointListType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class AugPointListType1 : ListBaseType1 {
        private AugPointListTypeList1[] listField;

        [System.Xml.Serialization.XmlElementAttribute("List")]
        public AugPointListTypeList1[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class AugPointListTypeList1 {
        
        private AugPointListTypeListAugPointAssoc1[] augPointAssocField;
        
        private NamedAssocTypeNamedAssoc1[] namedAssocsField;
        
        private string listKeyField;
        
        private string listNameField;
        
        private string ownerField;

        private string seqField;

        [System.Xml.Serialization.XmlElementAttribute("AugPointAssoc")]
        public AugPointListTypeListAugPointAssoc1[] AugPointAssoc {
            get {
                return this.augPointAssocField;
            }
            set {
                this.augPointAssocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NamedAssoc", IsNullable=false)]
        public NamedAssocTypeNamedAssoc1[] NamedAssocs {
            get {
                return this.namedAssocsField;
            }
            set {
                this.namedAssocsField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ListName {
            get {
                return this.listNameField;
            }
            set {
                this.listNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class AugPointListTypeListAugPointAssoc1 {
        private string keyRefField;

        private string ownerField;

        private string seqField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string KeyRef {
            get {
                return this.keyRefField;
            }
            set {
                this.keyRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class NamedAssocTypeNamedAssoc1 {
        
        private NamedAssocTypeNamedAssocGroup1[] groupField;
        
        private NamedAssocTypeNamedAssocList1[] listField;
        
        private NamedAssocTypeNamedAssocUniqueKeyID1[] uniqueKeyIDField;
        
        private string targetField;
        
        private string keyRefField;

        private string fromField;

        private string seqField;

        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public NamedAssocTypeNamedAssocGroup1[] Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("List")]
        public NamedAssocTypeNamedAssocList1[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UniqueKeyID")]
        public NamedAssocTypeNamedAssocUniqueKeyID1[] UniqueKeyID {
            get {
                return this.uniqueKeyIDField;
            }
            set {
                this.uniqueKeyIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string KeyRef {
            get {
                return this.keyRefField;
            }
            set {
                this.keyRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class NamedAssocTypeNamedAssocGroup1 {
        
        private string groupKeyRefField;
        
        private string tokenRefField;

        private string seqField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string GroupKeyRef {
            get {
                return this.groupKeyRefField;
            }
            set {
                this.groupKeyRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TokenRef {
            get {
                return this.tokenRefField;
            }
            set {
                this.tokenRefField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class NamedAssocTypeNamedAssocList1 {
        
        private string listKeyRefField;
        
        private string tokenRefField;

        private string seqField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ListKeyRef {
            get {
                return this.listKeyRefField;
            }
            set {
                this.listKeyRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TokenRef {
            get {
                return this.tokenRefField;
            }
            set {
                this.tokenRefField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class NamedAssocTypeNamedAssocUniqueKeyID1 {
        
        private string uniqueID_RefField;

        private string seqField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UniqueID_Ref {
            get {
                return this.uniqueID_RefField;
            }
            set {
                this.uniqueID_RefField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AugPointListType1))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListBaseType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListBaseType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class ListBaseType1 {
        
        private string listTokenField;
        
        private string ownerField;

        private string seqField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ListToken {
            get {
                return this.listTokenField;
            }
            set {
                this.listTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class PassengerMetadataType1 : MetadataObjectBaseType1 {
        private PassengerMetadataTypeNameDetail1 nameDetailField;

        public PassengerMetadataTypeNameDetail1 NameDetail {
            get {
                return this.nameDetailField;
            }
            set {
                this.nameDetailField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class PassengerMetadataTypeNameDetail1 {
        private string[] givenNamePrefixField;
        
        private string[] titleSuffixField;
        
        private string surnamePrefixField;

        private string[] surnameSuffixField;

        [System.Xml.Serialization.XmlElementAttribute("GivenNamePrefix")]
        public string[] GivenNamePrefix {
            get {
                return this.givenNamePrefixField;
            }
            set {
                this.givenNamePrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TitleSuffix")]
        public string[] TitleSuffix {
            get {
                return this.titleSuffixField;
            }
            set {
                this.titleSuffixField = value;
            }
        }
        
        public string SurnamePrefix {
            get {
                return this.surnamePrefixField;
            }
            set {
                this.surnamePrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SurnameSuffix")]
        public string[] SurnameSuffix {
            get {
                return this.surnameSuffixField;
            }
            set {
                this.surnameSuffixField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatMapMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMapMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class SeatMapMetadataType1 : MetadataObjectBaseType1 {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class SeatMetadataType1 : MetadataObjectBaseType1 {
        
        private string seatStatusField;

        public string SeatStatus {
            get {
                return this.seatStatusField;
            }
            set {
                this.seatStatusField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTermsMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class OfferTermsMetadataType1 : MetadataObjectBaseType1 {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferInstructionMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferInstructionMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class OfferInstructionMetadataType1 : MetadataObjectBaseType1 {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemMetadataType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class OfferItemMetadataType2 : MetadataObjectBaseType1 {
        private OfferItemMetadataTypeATPCO1 aTPCOField;
        
        private OfferItemMetadataTypeIncentives1 incentivesField;

        private OfferItemMetadataTypeMatch1[] matchesField;
        
        private OfferItemMetadataTypeTerms1 termsField;
        
        private OfferItemMetadataTypeTimeLimits1 timeLimitsField;
        
        private OfferItemMetadataTypeRule1 ruleField;

        private OfferStatusType1 statusField;

        public OfferItemMetadataTypeATPCO1 ATPCO {
            get {
                return this.aTPCOField;
            }
            set {
                this.aTPCOField = value;
            }
        }
        
        public OfferItemMetadataTypeIncentives1 Incentives {
            get {
                return this.incentivesField;
            }
            set {
                this.incentivesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable=false)]
        public OfferItemMetadataTypeMatch1[] Matches {
            get {
                return this.matchesField;
            }
            set {
                this.matchesField = value;
            }
        }
        
        public OfferItemMetadataTypeTerms1 Terms {
            get {
                return this.termsField;
            }
            set {
                this.termsField = value;
            }
        }
        
        public OfferItemMetadataTypeTimeLimits1 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OfferItemMetadataTypeRule1 Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
        
        public OfferStatusType1 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
