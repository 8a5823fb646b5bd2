namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AssociatedObjectBaseType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedObjectBaseType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class AssociatedObjectBaseType15 {
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndFieldSpecified;
            }
            set {
                this.approxIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd {
            get {
                return this.refundAllIndField;
            }
            set {
                this.refundAllIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified {
            get {
                return this.refundAllIndFieldSpecified;
            }
            set {
                this.refundAllIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptAllInd {
            get {
                return this.exemptAllIndField;
            }
            set {
                this.exemptAllIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptAllIndSpecified {
            get {
                return this.exemptAllIndFieldSpecified;
            }
            set {
                this.exemptAllIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllGuaranteeInd {
            get {
                return this.allGuaranteeIndField;
            }
            set {
                this.allGuaranteeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllGuaranteeIndSpecified {
            get {
                return this.allGuaranteeIndFieldSpecified;
            }
            set {
                this.allGuaranteeIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisclosureInd {
            get {
                return this.disclosureIndField;
            }
            set {
                this.disclosureIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisclosureIndSpecified {
            get {
                return this.disclosureIndFieldSpecified;
            }
            set {
                this.disclosureIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BrowserInd {
            get {
                return this.browserIndField;
            }
            set {
                this.browserIndField = value;
            }
        }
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class ItinReshopMetadataType {
        
        private PassengerMetadata7[] passengerMetadataField;

        private ItinReshopMetadataTypeOtherMetadata[] otherField;
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerMetadata")]
        public PassengerMetadata7[] PassengerMetadata {
            get {
                return this.passengerMetadataField;
            }
            set {
                this.passengerMetadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public ItinReshopMetadataTypeOtherMetadata[] Other {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadata", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public partial class PassengerMetadata7 : PassengerMetadataType14 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerMetadataType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadataType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class PassengerMetadataType14 : MetadataObjectBaseType14 {
        
        private PassengerMetadataTypeNameDetail14 nameDetailField;
        
        public PassengerMetadataTypeNameDetail14 NameDetail {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class PassengerMetadataTypeNameDetail14 {
        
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMapMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferTermsMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferInstructionMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferItemMetadataType24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodesetMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CityMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirportMetadataType24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftMetadataType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressMetadataType24))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetadataObjectBaseType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("MetadataObjectBaseType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class MetadataObjectBaseType14 {
        
        private AugmentationPoint14 augmentationPointField;

        private string refsField;

        private string metadataKeyField;
        
        public AugmentationPoint14 AugmentationPoint {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugmentationPoint", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public partial class AugmentationPoint14 : AugPointInfoType14 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointInfoType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointInfoType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class AugPointInfoType14 {
        
        private AugPointType14[] augPointField;
        
        private AugPointListType14 listsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AugPoint")]
        public AugPointType14[] AugPoint {
            get {
                return this.augPointField;
            }
            set {
                this.augPointField = value;
            }
        }
        
        public AugPointListType14 Lists {
            get {
                return this.listsField;
            }
            set {
                this.listsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class AugPointType14 {
        
        private System.Xml.XmlElement anyField;
        
        private object[] itemsField;
        
        private ItemsChoiceType116[] itemsElementNameField;
        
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
        
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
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
        public ItemsChoiceType116[] ItemsElementName {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointListType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointListType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class AugPointListType14 : ListBaseType14 {
        
        private AugPointListTypeList14[] listField;
        
        [System.Xml.Serialization.XmlElementAttribute("List")]
        public AugPointListTypeList14[] List {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class AugPointListTypeList14 {
        
        private AugPointListTypeListAugPointAssoc14[] augPointAssocField;
        
        private NamedAssocTypeNamedAssoc14[] namedAssocsField;
        
        private string listKeyField;
        
        private string listNameField;
        
        private string ownerField;
        
        private string seqField;
        
        [System.Xml.Serialization.XmlElementAttribute("AugPointAssoc")]
        public AugPointListTypeListAugPointAssoc14[] AugPointAssoc {
            get {
                return this.augPointAssocField;
            }
            set {
                this.augPointAssocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NamedAssoc", IsNullable=false)]
        public NamedAssocTypeNamedAssoc14[] NamedAssocs {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class AugPointListTypeListAugPointAssoc14 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class NamedAssocTypeNamedAssoc14 {
        
        private NamedAssocTypeNamedAssocGroup14[] groupField;
        
        private NamedAssocTypeNamedAssocList14[] listField;
        
        private NamedAssocTypeNamedAssocUniqueKeyID14[] uniqueKeyIDField;
        
        private string targetField;
        
        private string keyRefField;
        
        private string fromField;
        
        private string seqField;
        
        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public NamedAssocTypeNamedAssocGroup14[] Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("List")]
        public NamedAssocTypeNamedAssocList14[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UniqueKeyID")]
        public NamedAssocTypeNamedAssocUniqueKeyID14[] UniqueKeyID {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class NamedAssocTypeNamedAssocGroup14 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class NamedAssocTypeNamedAssocList14 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class NamedAssocTypeNamedAssocUniqueKeyID14 {
        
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
}
