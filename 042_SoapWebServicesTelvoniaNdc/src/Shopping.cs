namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class AugPointType {
        
        private System.Xml.XmlElement anyField;
        
        private object[] itemsField;
        
        private ItemsChoiceType4[] itemsElementNameField;
        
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
        public ItemsChoiceType4[] ItemsElementName {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class AugPointListType : ListBaseType {
        
        private AugPointListTypeList[] listField;

        [System.Xml.Serialization.XmlElementAttribute("List")]
        public AugPointListTypeList[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AugPointListTypeList {
        
        private AugPointListTypeListAugPointAssoc[] augPointAssocField;
        
        private NamedAssocTypeNamedAssoc[] namedAssocsField;
        
        private string listKeyField;
        
        private string listNameField;
        
        private string ownerField;
        
        private string seqField;

        [System.Xml.Serialization.XmlElementAttribute("AugPointAssoc")]
        public AugPointListTypeListAugPointAssoc[] AugPointAssoc {
            get {
                return this.augPointAssocField;
            }
            set {
                this.augPointAssocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NamedAssoc", IsNullable=false)]
        public NamedAssocTypeNamedAssoc[] NamedAssocs {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AugPointListTypeListAugPointAssoc {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class NamedAssocTypeNamedAssoc {
        
        private NamedAssocTypeNamedAssocGroup[] groupField;
        
        private NamedAssocTypeNamedAssocList[] listField;
        
        private NamedAssocTypeNamedAssocUniqueKeyID[] uniqueKeyIDField;
        
        private string targetField;
        
        private string keyRefField;
        
        private string fromField;
        
        private string seqField;

        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public NamedAssocTypeNamedAssocGroup[] Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("List")]
        public NamedAssocTypeNamedAssocList[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UniqueKeyID")]
        public NamedAssocTypeNamedAssocUniqueKeyID[] UniqueKeyID {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class NamedAssocTypeNamedAssocGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class NamedAssocTypeNamedAssocList {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class NamedAssocTypeNamedAssocUniqueKeyID {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AugPointListType))]
    public partial class ListBaseType {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class PassengerMetadataType : MetadataObjectBaseType {
        
        private PassengerMetadataTypeNameDetail nameDetailField;

        public PassengerMetadataTypeNameDetail NameDetail {
            get {
                return this.nameDetailField;
            }
            set {
                this.nameDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class PassengerMetadataTypeNameDetail {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class SeatMapMetadataType : MetadataObjectBaseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class SeatMetadataType : MetadataObjectBaseType {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class OfferTermsMetadataType : MetadataObjectBaseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class OfferInstructionMetadataType : MetadataObjectBaseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class OfferItemMetadataType : MetadataObjectBaseType {
        
        private OfferItemMetadataTypeATPCO aTPCOField;
        
        private OfferItemMetadataTypeIncentives incentivesField;
        
        private OfferItemMetadataTypeMatch[] matchesField;
        
        private OfferItemMetadataTypeTerms termsField;
        
        private OfferItemMetadataTypeTimeLimits timeLimitsField;
        
        private OfferItemMetadataTypeRule ruleField;
        
        private OfferStatusType statusField;

        public OfferItemMetadataTypeATPCO ATPCO {
            get {
                return this.aTPCOField;
            }
            set {
                this.aTPCOField = value;
            }
        }
        
        public OfferItemMetadataTypeIncentives Incentives {
            get {
                return this.incentivesField;
            }
            set {
                this.incentivesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable=false)]
        public OfferItemMetadataTypeMatch[] Matches {
            get {
                return this.matchesField;
            }
            set {
                this.matchesField = value;
            }
        }
        
        public OfferItemMetadataTypeTerms Terms {
            get {
                return this.termsField;
            }
            set {
                this.termsField = value;
            }
        }
        
        public OfferItemMetadataTypeTimeLimits TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OfferItemMetadataTypeRule Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
        
        public OfferStatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class OfferItemMetadataTypeATPCO {
        
        private Attributes attributesField;
        
        private AugmentationPoint augmentationPointField;

        public Attributes Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        public AugmentationPoint AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class OfferItemMetadataTypeIncentives : OfferIncentiveType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class OfferIncentiveType {
        
        private OfferIncentiveTypeIncentive[] incentiveField;

        [System.Xml.Serialization.XmlElementAttribute("Incentive")]
        public OfferIncentiveTypeIncentive[] Incentive {
            get {
                return this.incentiveField;
            }
            set {
                this.incentiveField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class OfferIncentiveTypeIncentive {
        
        private string offerCodeIDField;
        
        private OfferIncentiveTypeIncentiveExpirationDate expirationDateField;
        
        private OfferIncentiveTypeIncentiveOfferSubCode offerSubCodeField;
        
        private string availableUnitsField;
        
        private OfferIncentiveTypeIncentiveDiscountLevel discountLevelField;
        
        private AugmentationPoint augmentationPointField;
        
        private string refsField;

        public string OfferCodeID {
            get {
                return this.offerCodeIDField;
            }
            set {
                this.offerCodeIDField = value;
            }
        }
        
        public OfferIncentiveTypeIncentiveExpirationDate ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public OfferIncentiveTypeIncentiveOfferSubCode OfferSubCode {
            get {
                return this.offerSubCodeField;
            }
            set {
                this.offerSubCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AvailableUnits {
            get {
                return this.availableUnitsField;
            }
            set {
                this.availableUnitsField = value;
            }
        }
        
        public OfferIncentiveTypeIncentiveDiscountLevel DiscountLevel {
            get {
                return this.discountLevelField;
            }
            set {
                this.discountLevelField = value;
            }
        }
        
        public AugmentationPoint AugmentationPoint {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class OfferIncentiveTypeIncentiveExpirationDate : CoreDateGrpType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class OfferIncentiveTypeIncentiveOfferSubCode {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class OfferIncentiveTypeIncentiveDiscountLevel {
        
        private DiscountAmount discountAmountField;
        
        private decimal discountPercentField;

        public DiscountAmount DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }
        
        public decimal DiscountPercent {
            get {
                return this.discountPercentField;
            }
            set {
                this.discountPercentField = value;
            }
        }
    }
}
