using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class ListOfContentSourceTypeContentSourceOtherID16 {
        private string nameField;
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return nameField;
            }
            set {
                nameField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfClassOfServiceType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfClassOfServiceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class ListOfClassOfServiceType16 {
        private ListOfClassOfServiceTypeServiceClass16[] serviceClassField;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceClass")]
        public ListOfClassOfServiceTypeServiceClass16[] ServiceClass {
            get {
                return serviceClassField;
            }
            set {
                serviceClassField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class ListOfClassOfServiceTypeServiceClass16 {
        private string codeField;
        private string marketingNameField;
        private COS_AssocType16 associationsField;
        private string refsField;
        private string listKeyField;
        
        public string Code {
            get {
                return codeField;
            }
            set {
                codeField = value;
            }
        }
        
        public string MarketingName {
            get {
                return marketingNameField;
            }
            set {
                marketingNameField = value;
            }
        }
        
        public COS_AssocType16 Associations {
            get {
                return associationsField;
            }
            set {
                associationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return listKeyField;
            }
            set {
                listKeyField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "COS_AssocType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("COS_AssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class COS_AssocType16 : COS_OtherAssocType16 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(COS_AssocType16))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "COS_OtherAssocType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("COS_OtherAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class COS_OtherAssocType16 {
        private COS_OtherAssocTypeOtherAssociation16[] otherAssociationField;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public COS_OtherAssocTypeOtherAssociation16[] OtherAssociation {
            get {
                return otherAssociationField;
            }
            set {
                otherAssociationField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class COS_OtherAssocTypeOtherAssociation16 {
        private string typeField;
        private string referenceValueField;
        
        public string Type {
            get {
                return typeField;
            }
            set {
                typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ReferenceValue {
            get {
                return referenceValueField;
            }
            set {
                referenceValueField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfBagDisclosureType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class ListOfBagDisclosureType16 {
        private ListOfBagDisclosureTypeBagDisclosure16[] bagDisclosureField;
        
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosure")]
        public ListOfBagDisclosureTypeBagDisclosure16[] BagDisclosure {
            get {
                return bagDisclosureField;
            }
            set {
                bagDisclosureField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class ListOfBagDisclosureTypeBagDisclosure16 {
        private string bagRuleField;
        
        private Description16[] descriptionsField;
        
        private BaggageDeterminingCarrierType16 baggageDeterminingCarrierField;
        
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
                return bagRuleField;
            }
            set {
                bagRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description16[] Descriptions {
            get {
                return descriptionsField;
            }
            set {
                descriptionsField = value;
            }
        }
        
        public BaggageDeterminingCarrierType16 BaggageDeterminingCarrier {
            get {
                return baggageDeterminingCarrierField;
            }
            set {
                baggageDeterminingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return listKeyField;
            }
            set {
                listKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CheckInTFC_ApplicableInd {
            get {
                return checkInTFC_ApplicableIndField;
            }
            set {
                checkInTFC_ApplicableIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInTFC_ApplicableIndSpecified {
            get {
                return checkInTFC_ApplicableIndFieldSpecified;
            }
            set {
                checkInTFC_ApplicableIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeferralInd {
            get {
                return deferralIndField;
            }
            set {
                deferralIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified {
            get {
                return deferralIndFieldSpecified;
            }
            set {
                deferralIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommercialAgreementID {
            get {
                return commercialAgreementIDField;
            }
            set {
                commercialAgreementIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FixedPrePaidInd {
            get {
                return fixedPrePaidIndField;
            }
            set {
                fixedPrePaidIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified {
            get {
                return fixedPrePaidIndFieldSpecified;
            }
            set {
                fixedPrePaidIndFieldSpecified = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DataListType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DataListType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class DataListType26 {
        
        private BagDisclosureList16 bagDisclosureListField;
        
        private DataListTypeBaggageAllowance16[] baggageAllowanceListField;
        
        private ClassOfServiceList16 classOfServiceListField;
        
        private ContentSourceList16 contentSourceListField;
        
        private DataListTypeDescriptionList16 descriptionListField;
        
        private DisclosureList16 disclosureListField;
        
        private FareListFareGroup16[] fareListField;
        
        private ListOfFlightSegmentType16[] flightSegmentListField;
        
        private DataListTypeFlight16[] flightListField;
        
        private OriginDestination16[] originDestinationListField;
        
        private InstructionsList16 instructionsListField;
        
        private MediaList16 mediaListField;
        
        private PenaltyList16 penaltyListField;
        
        private PriceClassList16 priceClassListField;
        
        private ServiceBundleList16 serviceBundleListField;
        
        private ServiceDetailType16[] serviceListField;
        
        private TermsList16 termsListField;
        
        public BagDisclosureList16 BagDisclosureList {
            get {
                return bagDisclosureListField;
            }
            set {
                bagDisclosureListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public DataListTypeBaggageAllowance16[] BaggageAllowanceList {
            get {
                return baggageAllowanceListField;
            }
            set {
                baggageAllowanceListField = value;
            }
        }
        
        public ClassOfServiceList16 ClassOfServiceList {
            get {
                return classOfServiceListField;
            }
            set {
                classOfServiceListField = value;
            }
        }
        
        public ContentSourceList16 ContentSourceList {
            get {
                return contentSourceListField;
            }
            set {
                contentSourceListField = value;
            }
        }
        
        public DataListTypeDescriptionList16 DescriptionList {
            get {
                return descriptionListField;
            }
            set {
                descriptionListField = value;
            }
        }
        
        public DisclosureList16 DisclosureList {
            get {
                return disclosureListField;
            }
            set {
                disclosureListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup16[] FareList {
            get {
                return fareListField;
            }
            set {
                fareListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType16[] FlightSegmentList {
            get {
                return flightSegmentListField;
            }
            set {
                flightSegmentListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public DataListTypeFlight16[] FlightList {
            get {
                return flightListField;
            }
            set {
                flightListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination16[] OriginDestinationList {
            get {
                return originDestinationListField;
            }
            set {
                originDestinationListField = value;
            }
        }
        
        public InstructionsList16 InstructionsList {
            get {
                return instructionsListField;
            }
            set {
                instructionsListField = value;
            }
        }
        
        public MediaList16 MediaList {
            get {
                return mediaListField;
            }
            set {
                mediaListField = value;
            }
        }
        
        public PenaltyList16 PenaltyList {
            get {
                return penaltyListField;
            }
            set {
                penaltyListField = value;
            }
        }
        
        public PriceClassList16 PriceClassList {
            get {
                return priceClassListField;
            }
            set {
                priceClassListField = value;
            }
        }
        
        public ServiceBundleList16 ServiceBundleList {
            get {
                return serviceBundleListField;
            }
            set {
                serviceBundleListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceDetailType16[] ServiceList {
            get {
                return serviceListField;
            }
            set {
                serviceListField = value;
            }
        }
        
        public TermsList16 TermsList {
            get {
                return termsListField;
            }
            set {
                termsListField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagDisclosureList", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class BagDisclosureList16 : ListOfBagDisclosureType16 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class DataListTypeBaggageAllowance16 {
        private BaggageCategoryListType16 baggageCategoryField;
        
        private AllowanceDescription16 allowanceDescriptionField;
        
        private DimensionAllowance16 dimensionAllowanceField;
        
        private PieceAllowance16[] pieceAllowanceField;
        
        private WeightAllowance16 weightAllowanceField;
        
        private BaggageDeterminingCarrierType16 baggageDeterminingCarrierField;

        private string baggageAllowanceIDField;
        
        public BaggageCategoryListType16 BaggageCategory {
            get {
                return baggageCategoryField;
            }
            set {
                baggageCategoryField = value;
            }
        }
        
        public AllowanceDescription16 AllowanceDescription {
            get {
                return allowanceDescriptionField;
            }
            set {
                allowanceDescriptionField = value;
            }
        }
        
        public DimensionAllowance16 DimensionAllowance {
            get {
                return dimensionAllowanceField;
            }
            set {
                dimensionAllowanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance16[] PieceAllowance {
            get {
                return pieceAllowanceField;
            }
            set {
                pieceAllowanceField = value;
            }
        }
        
        public WeightAllowance16 WeightAllowance {
            get {
                return weightAllowanceField;
            }
            set {
                weightAllowanceField = value;
            }
        }
        
        public BaggageDeterminingCarrierType16 BaggageDeterminingCarrier {
            get {
                return baggageDeterminingCarrierField;
            }
            set {
                baggageDeterminingCarrierField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string BaggageAllowanceID {
            get {
                return baggageAllowanceIDField;
            }
            set {
                baggageAllowanceIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfServiceList", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class ClassOfServiceList16 : ListOfClassOfServiceType16 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ContentSourceList", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class ContentSourceList16 : ListOfContentSourceType16 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class DataListTypeDescriptionList16 {
        private Description16 descriptionField;
        
        public Description16 Description {
            get {
                return descriptionField;
            }
            set {
                descriptionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureList", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class DisclosureList16 : ListOfDisclosureType16 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class FareListFareGroup16 {
        private FareListFareGroupFare16 fareField;
        
        private FareListFareGroupFareBasisCode16 fareBasisCodeField;
        
        private string refsField;
        
        private string listKeyField;
        
        public FareListFareGroupFare16 Fare {
            get {
                return fareField;
            }
            set {
                fareField = value;
            }
        }
        
        public FareListFareGroupFareBasisCode16 FareBasisCode {
            get {
                return fareBasisCodeField;
            }
            set {
                fareBasisCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return listKeyField;
            }
            set {
                listKeyField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class FareListFareGroupFare16 {
        private string fareCodeField;
        private FareDetail16 fareDetailField;
        
        public string FareCode {
            get {
                return fareCodeField;
            }
            set {
                fareCodeField = value;
            }
        }
        
        public FareDetail16 FareDetail {
            get {
                return fareDetailField;
            }
            set {
                fareDetailField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class FareListFareGroupFareBasisCode16 {
        private string codeField;
        private string applicationField;
        
        public string Code {
            get {
                return codeField;
            }
            set {
                codeField = value;
            }
        }
        
        public string Application {
            get {
                return applicationField;
            }
            set {
                applicationField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class DataListTypeFlight16 {
        private TotalJourneyType16 journeyField;
        
        private SegmentReferences16 segmentReferencesField;
        
        private DataListTypeFlightSettlement16 settlementField;
        
        private string refsField;
        
        private string flightKeyField;
        
        public TotalJourneyType16 Journey {
            get {
                return journeyField;
            }
            set {
                journeyField = value;
            }
        }
        
        public SegmentReferences16 SegmentReferences {
            get {
                return segmentReferencesField;
            }
            set {
                segmentReferencesField = value;
            }
        }
        
        public DataListTypeFlightSettlement16 Settlement {
            get {
                return settlementField;
            }
            set {
                settlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string FlightKey {
            get {
                return flightKeyField;
            }
            set {
                flightKeyField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class DataListTypeFlightSettlement16 {
        private string methodField;
        
        private CurrencyAmountOptType16 interlineSettlementValueField;
        
        public string Method {
            get {
                return methodField;
            }
            set {
                methodField = value;
            }
        }
        
        public CurrencyAmountOptType16 InterlineSettlementValue {
            get {
                return interlineSettlementValueField;
            }
            set {
                interlineSettlementValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestination", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class OriginDestination16 : OriginDestinationType16 {
        private TotalJourney16 totalJourneyField;
        
        private FlightReferences16 flightReferencesField;
        
        public TotalJourney16 TotalJourney {
            get {
                return totalJourneyField;
            }
            set {
                totalJourneyField = value;
            }
        }
        
        public FlightReferences16 FlightReferences {
            get {
                return flightReferencesField;
            }
            set {
                flightReferencesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InstructionsList", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class InstructionsList16 : ListOfOfferInstructionsType16 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaList", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class MediaList16 : ListOfMediaType16 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyList", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class PenaltyList16 : ListOfOfferPenaltyType16 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassList", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class PriceClassList16 : ListOfPriceClassType16 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceBundleList", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class ServiceBundleList16 : ListOfServiceBundleType16 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TermsList", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class TermsList16 : ListOfOfferTermsType16 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NoticeBaseType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NoticeBaseType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class NoticeBaseType16 {
        private LocalizationNoticeType26 localizationField;
        private InfoPolicyNoticeType16 infoPoliciesField;
        
        public LocalizationNoticeType26 Localization {
            get {
                return localizationField;
            }
            set {
                localizationField = value;
            }
        }
        
        public InfoPolicyNoticeType16 InfoPolicies {
            get {
                return infoPoliciesField;
            }
            set {
                infoPoliciesField = value;
            }
        }
    }
}
