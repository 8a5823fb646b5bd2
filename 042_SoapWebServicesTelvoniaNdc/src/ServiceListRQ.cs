namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class ListOfBagDisclosureType18 {
        
        private ListOfBagDisclosureTypeBagDisclosure18[] bagDisclosureField;
        
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosure")]
        public ListOfBagDisclosureTypeBagDisclosure18[] BagDisclosure {
            get {
                return this.bagDisclosureField;
            }
            set {
                this.bagDisclosureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class ListOfBagDisclosureTypeBagDisclosure18 {
        
        private string bagRuleField;
        
        private Description18[] descriptionsField;
        
        private BaggageDeterminingCarrierType18 baggageDeterminingCarrierField;
        
        private string refsField;
        
        private string listKeyField;
        
        private bool checkInTFC_ApplicableIndField;
        
        private bool checkInTFC_ApplicableIndFieldSpecified;
        
        private bool deferralIndField;
        
        private bool deferralIndFieldSpecified;
        
        private string commercialAgreementIDField;
        
        private bool fixedPrePaidIndField;
        
        private bool fixedPrePaidIndFieldSpecified;
        
        public string BagRule {
            get {
                return this.bagRuleField;
            }
            set {
                this.bagRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description18[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        public BaggageDeterminingCarrierType18 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CheckInTFC_ApplicableInd {
            get {
                return this.checkInTFC_ApplicableIndField;
            }
            set {
                this.checkInTFC_ApplicableIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInTFC_ApplicableIndSpecified {
            get {
                return this.checkInTFC_ApplicableIndFieldSpecified;
            }
            set {
                this.checkInTFC_ApplicableIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeferralInd {
            get {
                return this.deferralIndField;
            }
            set {
                this.deferralIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified {
            get {
                return this.deferralIndFieldSpecified;
            }
            set {
                this.deferralIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommercialAgreementID {
            get {
                return this.commercialAgreementIDField;
            }
            set {
                this.commercialAgreementIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FixedPrePaidInd {
            get {
                return this.fixedPrePaidIndField;
            }
            set {
                this.fixedPrePaidIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified {
            get {
                return this.fixedPrePaidIndFieldSpecified;
            }
            set {
                this.fixedPrePaidIndFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataListType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DataListType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class DataListType28 {
        
        private BagDisclosureList18 bagDisclosureListField;
        
        private DataListTypeBaggageAllowance18[] baggageAllowanceListField;
        
        private ClassOfServiceList18 classOfServiceListField;
        
        private ContentSourceList18 contentSourceListField;
        
        private DataListTypeDescriptionList18 descriptionListField;
        
        private DisclosureList18 disclosureListField;
        
        private FareListFareGroup18[] fareListField;
        
        private ListOfFlightSegmentType18[] flightSegmentListField;
        
        private DataListTypeFlight18[] flightListField;
        
        private OriginDestination18[] originDestinationListField;
        
        private InstructionsList18 instructionsListField;
        
        private MediaList18 mediaListField;
        
        private PenaltyList18 penaltyListField;
        
        private PriceClassList18 priceClassListField;
        
        private ServiceBundleList18 serviceBundleListField;
        
        private ServiceDetailType18[] serviceListField;
        
        private TermsList18 termsListField;
        
        public BagDisclosureList18 BagDisclosureList {
            get {
                return this.bagDisclosureListField;
            }
            set {
                this.bagDisclosureListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public DataListTypeBaggageAllowance18[] BaggageAllowanceList {
            get {
                return this.baggageAllowanceListField;
            }
            set {
                this.baggageAllowanceListField = value;
            }
        }
        
        public ClassOfServiceList18 ClassOfServiceList {
            get {
                return this.classOfServiceListField;
            }
            set {
                this.classOfServiceListField = value;
            }
        }
        
        public ContentSourceList18 ContentSourceList {
            get {
                return this.contentSourceListField;
            }
            set {
                this.contentSourceListField = value;
            }
        }
        
        public DataListTypeDescriptionList18 DescriptionList {
            get {
                return this.descriptionListField;
            }
            set {
                this.descriptionListField = value;
            }
        }
        
        public DisclosureList18 DisclosureList {
            get {
                return this.disclosureListField;
            }
            set {
                this.disclosureListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup18[] FareList {
            get {
                return this.fareListField;
            }
            set {
                this.fareListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType18[] FlightSegmentList {
            get {
                return this.flightSegmentListField;
            }
            set {
                this.flightSegmentListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public DataListTypeFlight18[] FlightList {
            get {
                return this.flightListField;
            }
            set {
                this.flightListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination18[] OriginDestinationList {
            get {
                return this.originDestinationListField;
            }
            set {
                this.originDestinationListField = value;
            }
        }
        
        public InstructionsList18 InstructionsList {
            get {
                return this.instructionsListField;
            }
            set {
                this.instructionsListField = value;
            }
        }
        
        public MediaList18 MediaList {
            get {
                return this.mediaListField;
            }
            set {
                this.mediaListField = value;
            }
        }
        
        public PenaltyList18 PenaltyList {
            get {
                return this.penaltyListField;
            }
            set {
                this.penaltyListField = value;
            }
        }
        
        public PriceClassList18 PriceClassList {
            get {
                return this.priceClassListField;
            }
            set {
                this.priceClassListField = value;
            }
        }
        
        public ServiceBundleList18 ServiceBundleList {
            get {
                return this.serviceBundleListField;
            }
            set {
                this.serviceBundleListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceDetailType18[] ServiceList {
            get {
                return this.serviceListField;
            }
            set {
                this.serviceListField = value;
            }
        }
        
        public TermsList18 TermsList {
            get {
                return this.termsListField;
            }
            set {
                this.termsListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagDisclosureList", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class BagDisclosureList18 : ListOfBagDisclosureType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class DataListTypeBaggageAllowance18 {
        
        private BaggageCategoryListType18 baggageCategoryField;
        
        private AllowanceDescription18 allowanceDescriptionField;
        
        private DimensionAllowance18 dimensionAllowanceField;
        
        private PieceAllowance18[] pieceAllowanceField;
        
        private WeightAllowance18 weightAllowanceField;
        
        private BaggageDeterminingCarrierType18 baggageDeterminingCarrierField;
        
        private string baggageAllowanceIDField;
        
        public BaggageCategoryListType18 BaggageCategory {
            get {
                return this.baggageCategoryField;
            }
            set {
                this.baggageCategoryField = value;
            }
        }
        
        public AllowanceDescription18 AllowanceDescription {
            get {
                return this.allowanceDescriptionField;
            }
            set {
                this.allowanceDescriptionField = value;
            }
        }
        
        public DimensionAllowance18 DimensionAllowance {
            get {
                return this.dimensionAllowanceField;
            }
            set {
                this.dimensionAllowanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance18[] PieceAllowance {
            get {
                return this.pieceAllowanceField;
            }
            set {
                this.pieceAllowanceField = value;
            }
        }
        
        public WeightAllowance18 WeightAllowance {
            get {
                return this.weightAllowanceField;
            }
            set {
                this.weightAllowanceField = value;
            }
        }
        
        public BaggageDeterminingCarrierType18 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string BaggageAllowanceID {
            get {
                return this.baggageAllowanceIDField;
            }
            set {
                this.baggageAllowanceIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfServiceList", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class ClassOfServiceList18 : ListOfClassOfServiceType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ContentSourceList", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class ContentSourceList18 : ListOfContentSourceType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class DataListTypeDescriptionList18 {
        
        private Description18 descriptionField;
        
        public Description18 Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureList", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class DisclosureList18 : ListOfDisclosureType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class FareListFareGroup18 {
        
        private FareListFareGroupFare18 fareField;
        
        private FareListFareGroupFareBasisCode18 fareBasisCodeField;
        
        private string refsField;
        
        private string listKeyField;
        
        public FareListFareGroupFare18 Fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
        public FareListFareGroupFareBasisCode18 FareBasisCode {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class FareListFareGroupFare18 {
        
        private string fareCodeField;
        
        private FareDetail18 fareDetailField;
        
        public string FareCode {
            get {
                return this.fareCodeField;
            }
            set {
                this.fareCodeField = value;
            }
        }
        
        public FareDetail18 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class FareListFareGroupFareBasisCode18 {
        
        private string codeField;
        
        private string applicationField;
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class DataListTypeFlight18 {
        
        private TotalJourneyType18 journeyField;
        
        private SegmentReferences18 segmentReferencesField;
        
        private DataListTypeFlightSettlement18 settlementField;
        
        private string refsField;
        
        private string flightKeyField;
        
        public TotalJourneyType18 Journey {
            get {
                return this.journeyField;
            }
            set {
                this.journeyField = value;
            }
        }
        
        public SegmentReferences18 SegmentReferences {
            get {
                return this.segmentReferencesField;
            }
            set {
                this.segmentReferencesField = value;
            }
        }
        
        public DataListTypeFlightSettlement18 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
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
        public string FlightKey {
            get {
                return this.flightKeyField;
            }
            set {
                this.flightKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class DataListTypeFlightSettlement18 {
        
        private string methodField;
        
        private CurrencyAmountOptType18 interlineSettlementValueField;
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public CurrencyAmountOptType18 InterlineSettlementValue {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestination", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class OriginDestination18 : OriginDestinationType18 {
        
        private TotalJourney18 totalJourneyField;
        
        private FlightReferences18 flightReferencesField;
        
        public TotalJourney18 TotalJourney {
            get {
                return this.totalJourneyField;
            }
            set {
                this.totalJourneyField = value;
            }
        }
        
        public FlightReferences18 FlightReferences {
            get {
                return this.flightReferencesField;
            }
            set {
                this.flightReferencesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InstructionsList", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class InstructionsList18 : ListOfOfferInstructionsType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaList", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class MediaList18 : ListOfMediaType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyList", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class PenaltyList18 : ListOfOfferPenaltyType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassList", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class PriceClassList18 : ListOfPriceClassType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceBundleList", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class ServiceBundleList18 : ListOfServiceBundleType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TermsList", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class TermsList18 : ListOfOfferTermsType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NoticeBaseType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NoticeBaseType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class NoticeBaseType18 {
        
        private LocalizationNoticeType28 localizationField;
        
        private InfoPolicyNoticeType18 infoPoliciesField;
        
        public LocalizationNoticeType28 Localization {
            get {
                return this.localizationField;
            }
            set {
                this.localizationField = value;
            }
        }
        
        public InfoPolicyNoticeType18 InfoPolicies {
            get {
                return this.infoPoliciesField;
            }
            set {
                this.infoPoliciesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocalizationNoticeType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LocalizationNoticeType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class LocalizationNoticeType28 : TrxProcessObjectBaseType18 {
        
        private Languages18 languagesField;
        
        private CurrCode19[] currenciesField;
        
        public Languages18 Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable=false)]
        public CurrCode19[] Currencies {
            get {
                return this.currenciesField;
            }
            set {
                this.currenciesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Languages", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class Languages18 {
        
        private LanguageCode18 languageCodeField;
        
        public LanguageCode18 LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxExemptionNoticeType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIN_AuthTravelerType18))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrxProcessObjectBaseType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TrxProcessObjectBaseType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class TrxProcessObjectBaseType18 {
        
        private string refsField;
        
        private string trxItemKeyField;
        
        private bool authResponseIndField;
        
        private bool authResponseIndFieldSpecified;
        
        private bool maximumTryIndField;
        
        private bool maximumTryIndFieldSpecified;
        
        private bool notProcessedIndField;
        
        private bool notProcessedIndFieldSpecified;
        
        private bool retryIndField;
        
        private bool retryIndFieldSpecified;
        
        private bool authRequestIndField;
        
        private bool authRequestIndFieldSpecified;
        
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
        public string trxItemKey {
            get {
                return this.trxItemKeyField;
            }
            set {
                this.trxItemKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthResponseInd {
            get {
                return this.authResponseIndField;
            }
            set {
                this.authResponseIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthResponseIndSpecified {
            get {
                return this.authResponseIndFieldSpecified;
            }
            set {
                this.authResponseIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaximumTryInd {
            get {
                return this.maximumTryIndField;
            }
            set {
                this.maximumTryIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumTryIndSpecified {
            get {
                return this.maximumTryIndFieldSpecified;
            }
            set {
                this.maximumTryIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NotProcessedInd {
            get {
                return this.notProcessedIndField;
            }
            set {
                this.notProcessedIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotProcessedIndSpecified {
            get {
                return this.notProcessedIndFieldSpecified;
            }
            set {
                this.notProcessedIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetryInd {
            get {
                return this.retryIndField;
            }
            set {
                this.retryIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetryIndSpecified {
            get {
                return this.retryIndFieldSpecified;
            }
            set {
                this.retryIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthRequestInd {
            get {
                return this.authRequestIndField;
            }
            set {
                this.authRequestIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthRequestIndSpecified {
            get {
                return this.authRequestIndFieldSpecified;
            }
            set {
                this.authRequestIndFieldSpecified = value;
            }
        }
    }
}
