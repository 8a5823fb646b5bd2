namespace SoapWebServices.Telvonia.Ndc
{

    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ListOfContentSourceTypeContentSource10 {
        
        private string nodePathField;
        
        private object itemField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        public string NodePath {
            get {
                return this.nodePathField;
            }
            set {
                this.nodePathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirlineID", typeof(AirlineID10))]
        [System.Xml.Serialization.XmlElementAttribute("OtherID", typeof(ListOfContentSourceTypeContentSourceOtherID10))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ListOfContentSourceTypeContentSourceOtherID10 {
        
        private string nameField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfClassOfServiceType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfClassOfServiceType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class ListOfClassOfServiceType10 {
        
        private ListOfClassOfServiceTypeServiceClass10[] serviceClassField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceClass")]
        public ListOfClassOfServiceTypeServiceClass10[] ServiceClass {
            get {
                return this.serviceClassField;
            }
            set {
                this.serviceClassField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ListOfClassOfServiceTypeServiceClass10 {
        
        private string codeField;
        
        private string marketingNameField;
        
        private COS_AssocType10 associationsField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string MarketingName {
            get {
                return this.marketingNameField;
            }
            set {
                this.marketingNameField = value;
            }
        }
        
        /// <remarks/>
        public COS_AssocType10 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="COS_OtherAssocType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("COS_OtherAssocType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(COS_AssocType10))]
    public class COS_OtherAssocType10 {
        
        private COS_OtherAssocTypeOtherAssociation10[] otherAssociationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public COS_OtherAssocTypeOtherAssociation10[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="COS_AssocType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("COS_AssocType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class COS_AssocType10 : COS_OtherAssocType10 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class COS_OtherAssocTypeOtherAssociation10 {
        
        private string typeField;
        
        private string referenceValueField;
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class ListOfBagDisclosureType10 {
        
        private ListOfBagDisclosureTypeBagDisclosure10[] bagDisclosureField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosure")]
        public ListOfBagDisclosureTypeBagDisclosure10[] BagDisclosure {
            get {
                return this.bagDisclosureField;
            }
            set {
                this.bagDisclosureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ListOfBagDisclosureTypeBagDisclosure10 {
        
        private string bagRuleField;
        
        private Description10[] descriptionsField;
        
        private BaggageDeterminingCarrierType10 baggageDeterminingCarrierField;
        
        private string refsField;
        
        private string listKeyField;
        
        private bool checkInTFC_ApplicableIndField;
        
        private bool checkInTFC_ApplicableIndFieldSpecified;
        
        private bool deferralIndField;
        
        private bool deferralIndFieldSpecified;
        
        private string commercialAgreementIDField;
        
        private bool fixedPrePaidIndField;
        
        private bool fixedPrePaidIndFieldSpecified;
        
        /// <remarks/>
        public string BagRule {
            get {
                return this.bagRuleField;
            }
            set {
                this.bagRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description10[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        public BaggageDeterminingCarrierType10 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CheckInTFC_ApplicableInd {
            get {
                return this.checkInTFC_ApplicableIndField;
            }
            set {
                this.checkInTFC_ApplicableIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInTFC_ApplicableIndSpecified {
            get {
                return this.checkInTFC_ApplicableIndFieldSpecified;
            }
            set {
                this.checkInTFC_ApplicableIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeferralInd {
            get {
                return this.deferralIndField;
            }
            set {
                this.deferralIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified {
            get {
                return this.deferralIndFieldSpecified;
            }
            set {
                this.deferralIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommercialAgreementID {
            get {
                return this.commercialAgreementIDField;
            }
            set {
                this.commercialAgreementIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FixedPrePaidInd {
            get {
                return this.fixedPrePaidIndField;
            }
            set {
                this.fixedPrePaidIndField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataListType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DataListType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class DataListType20 {
        
        private BagDisclosureList10 bagDisclosureListField;
        
        private DataListTypeBaggageAllowance10[] baggageAllowanceListField;
        
        private ClassOfServiceList10 classOfServiceListField;
        
        private ContentSourceList10 contentSourceListField;
        
        private DataListTypeDescriptionList10 descriptionListField;
        
        private DisclosureList10 disclosureListField;
        
        private FareListFareGroup10[] fareListField;
        
        private ListOfFlightSegmentType10[] flightSegmentListField;
        
        private DataListTypeFlight10[] flightListField;

        private OriginDestination10[] originDestinationListField;

        private InstructionsList10 instructionsListField;

        private MediaList10 mediaListField;

        private PenaltyList10 penaltyListField;

        private PriceClassList10 priceClassListField;

        private ServiceBundleList10 serviceBundleListField;

        private ServiceDetailType10[] serviceListField;

        private TermsList10 termsListField;

        /// <remarks/>
        public BagDisclosureList10 BagDisclosureList {
            get {
                return this.bagDisclosureListField;
            }
            set {
                this.bagDisclosureListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public DataListTypeBaggageAllowance10[] BaggageAllowanceList {
            get {
                return this.baggageAllowanceListField;
            }
            set {
                this.baggageAllowanceListField = value;
            }
        }
        
        /// <remarks/>
        public ClassOfServiceList10 ClassOfServiceList {
            get {
                return this.classOfServiceListField;
            }
            set {
                this.classOfServiceListField = value;
            }
        }
        
        /// <remarks/>
        public ContentSourceList10 ContentSourceList {
            get {
                return this.contentSourceListField;
            }
            set {
                this.contentSourceListField = value;
            }
        }
        
        /// <remarks/>
        public DataListTypeDescriptionList10 DescriptionList {
            get {
                return this.descriptionListField;
            }
            set {
                this.descriptionListField = value;
            }
        }
        
        /// <remarks/>
        public DisclosureList10 DisclosureList {
            get {
                return this.disclosureListField;
            }
            set {
                this.disclosureListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup10[] FareList {
            get {
                return this.fareListField;
            }
            set {
                this.fareListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType10[] FlightSegmentList {
            get {
                return this.flightSegmentListField;
            }
            set {
                this.flightSegmentListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public DataListTypeFlight10[] FlightList {
            get {
                return this.flightListField;
            }
            set {
                this.flightListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination10[] OriginDestinationList {
            get {
                return this.originDestinationListField;
            }
            set {
                this.originDestinationListField = value;
            }
        }
        
        /// <remarks/>
        public InstructionsList10 InstructionsList {
            get {
                return this.instructionsListField;
            }
            set {
                this.instructionsListField = value;
            }
        }
        
        /// <remarks/>
        public MediaList10 MediaList {
            get {
                return this.mediaListField;
            }
            set {
                this.mediaListField = value;
            }
        }
        
        /// <remarks/>
        public PenaltyList10 PenaltyList {
            get {
                return this.penaltyListField;
            }
            set {
                this.penaltyListField = value;
            }
        }
        
        /// <remarks/>
        public PriceClassList10 PriceClassList {
            get {
                return this.priceClassListField;
            }
            set {
                this.priceClassListField = value;
            }
        }
        
        /// <remarks/>
        public ServiceBundleList10 ServiceBundleList {
            get {
                return this.serviceBundleListField;
            }
            set {
                this.serviceBundleListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceDetailType10[] ServiceList {
            get {
                return this.serviceListField;
            }
            set {
                this.serviceListField = value;
            }
        }
        
        /// <remarks/>
        public TermsList10 TermsList {
            get {
                return this.termsListField;
            }
            set {
                this.termsListField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagDisclosureList", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class BagDisclosureList10 : ListOfBagDisclosureType10 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class  DataListTypeBaggageAllowance10 {
        
        private BaggageCategoryListType10 baggageCategoryField;
        
        private AllowanceDescription10 allowanceDescriptionField;
        
        private DimensionAllowance10 dimensionAllowanceField;
        
        private PieceAllowance10[] pieceAllowanceField;
        
        private WeightAllowance10 weightAllowanceField;
        
        private BaggageDeterminingCarrierType10 baggageDeterminingCarrierField;
        
        private string baggageAllowanceIDField;
        
        /// <remarks/>
        public BaggageCategoryListType10 BaggageCategory {
            get {
                return this.baggageCategoryField;
            }
            set {
                this.baggageCategoryField = value;
            }
        }
        
        /// <remarks/>
        public AllowanceDescription10 AllowanceDescription {
            get {
                return this.allowanceDescriptionField;
            }
            set {
                this.allowanceDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public DimensionAllowance10 DimensionAllowance {
            get {
                return this.dimensionAllowanceField;
            }
            set {
                this.dimensionAllowanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance10[] PieceAllowance {
            get {
                return this.pieceAllowanceField;
            }
            set {
                this.pieceAllowanceField = value;
            }
        }
        
        /// <remarks/>
        public WeightAllowance10 WeightAllowance {
            get {
                return this.weightAllowanceField;
            }
            set {
                this.weightAllowanceField = value;
            }
        }
        
        /// <remarks/>
        public BaggageDeterminingCarrierType10 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfServiceList", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class ClassOfServiceList10 : ListOfClassOfServiceType10 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ContentSourceList", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class ContentSourceList10 : ListOfContentSourceType10 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class DataListTypeDescriptionList10 {
        
        private Description10 descriptionField;
        
        /// <remarks/>
        public Description10 Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureList", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class DisclosureList10 : ListOfDisclosureType10 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class FareListFareGroup10 {
        
        private FareListFareGroupFare10 fareField;
        
        private FareListFareGroupFareBasisCode10 fareBasisCodeField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        public FareListFareGroupFare10 Fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
        /// <remarks/>
        public FareListFareGroupFareBasisCode10 FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class FareListFareGroupFare10 {
        
        private string fareCodeField;
        
        private FareDetail10 fareDetailField;
        
        /// <remarks/>
        public string FareCode {
            get {
                return this.fareCodeField;
            }
            set {
                this.fareCodeField = value;
            }
        }
        
        /// <remarks/>
        public FareDetail10 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class FareListFareGroupFareBasisCode10 {
        
        private string codeField;
        
        private string applicationField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class DataListTypeFlight10 {
        
        private TotalJourneyType10 journeyField;
        
        private SegmentReferences10 segmentReferencesField;
        
        private DataListTypeFlightSettlement10 settlementField;
        
        private string refsField;
        
        private string flightKeyField;
        
        /// <remarks/>
        public TotalJourneyType10 Journey {
            get {
                return this.journeyField;
            }
            set {
                this.journeyField = value;
            }
        }
        
        /// <remarks/>
        public SegmentReferences10 SegmentReferences {
            get {
                return this.segmentReferencesField;
            }
            set {
                this.segmentReferencesField = value;
            }
        }
        
        /// <remarks/>
        public DataListTypeFlightSettlement10 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class DataListTypeFlightSettlement10 {
        
        private string methodField;
        
        private CurrencyAmountOptType10 interlineSettlementValueField;
        
        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType10 InterlineSettlementValue {
            get {
                return this.interlineSettlementValueField;
            }
            set {
                this.interlineSettlementValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestination", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class OriginDestination10 : OriginDestinationType10 {
        
        private TotalJourney10 totalJourneyField;
        
        private FlightReferences10 flightReferencesField;
        
        /// <remarks/>
        public TotalJourney10 TotalJourney {
            get {
                return this.totalJourneyField;
            }
            set {
                this.totalJourneyField = value;
            }
        }
        
        /// <remarks/>
        public FlightReferences10 FlightReferences {
            get {
                return this.flightReferencesField;
            }
            set {
                this.flightReferencesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InstructionsList", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class InstructionsList10 : ListOfOfferInstructionsType10 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaList", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class MediaList10 : ListOfMediaType10 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyList", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class PenaltyList10 : ListOfOfferPenaltyType10 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassList", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class PriceClassList10 : ListOfPriceClassType10 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceBundleList", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class ServiceBundleList10 : ListOfServiceBundleType10 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TermsList", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class TermsList10 : ListOfOfferTermsType10 {
    }
}
