namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class ListOfFlightSegmentType14 : SoapWebServices.Telvonia.Ndc.IListOfFlightSegmentType {
        
        private Departure15 departureField;
        
        private Arrival15 arrivalField;
        
        private MarketingCarrierFlightType14 marketingCarrierField;
        
        private ListOfFlightSegmentTypeOperatingCarrier14 operatingCarrierField;
        
        private Equipment15 equipmentField;
        
        private ClassOfService15 classOfServiceField;
        
        private FlightDetailType14 flightDetailField;
        
        private OnTimePerformance15 onTimePerformanceField;
        
        private ListOfFlightSegmentTypeSettlement14 settlementField;
        
        private string refsField;
        
        private string segmentKeyField;

        private bool connectIndField;

        private bool connectIndFieldSpecified;

        private bool electronicTicketIndField;

        private bool electronicTicketIndFieldSpecified;

        private bool ticketlessIndField;

        private bool ticketlessIndFieldSpecified;

        private bool secureFlightField;

        private bool secureFlightFieldSpecified;

        /// <remarks/>
        public Departure15 Departure {
            get {
                return departureField;
            }
            set {
                departureField = value;
            }
        }
        
        /// <remarks/>
        public Arrival15 Arrival {
            get {
                return arrivalField;
            }
            set {
                arrivalField = value;
            }
        }
        
        /// <remarks/>
        public MarketingCarrierFlightType14 MarketingCarrier {
            get {
                return marketingCarrierField;
            }
            set {
                marketingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public ListOfFlightSegmentTypeOperatingCarrier14 OperatingCarrier {
            get {
                return operatingCarrierField;
            }
            set {
                operatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public Equipment15 Equipment {
            get {
                return equipmentField;
            }
            set {
                equipmentField = value;
            }
        }
        
        /// <remarks/>
        public ClassOfService15 ClassOfService {
            get {
                return classOfServiceField;
            }
            set {
                classOfServiceField = value;
            }
        }
        
        /// <remarks/>
        public FlightDetailType14 FlightDetail {
            get {
                return flightDetailField;
            }
            set {
                flightDetailField = value;
            }
        }
        
        /// <remarks/>
        public OnTimePerformance15 OnTimePerformance {
            get {
                return onTimePerformanceField;
            }
            set {
                onTimePerformanceField = value;
            }
        }
        
        /// <remarks/>
        public ListOfFlightSegmentTypeSettlement14 Settlement {
            get {
                return settlementField;
            }
            set {
                settlementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string SegmentKey {
            get {
                return segmentKeyField;
            }
            set {
                segmentKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectInd {
            get {
                return connectIndField;
            }
            set {
                connectIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectIndSpecified {
            get {
                return connectIndFieldSpecified;
            }
            set {
                connectIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectronicTicketInd {
            get {
                return electronicTicketIndField;
            }
            set {
                electronicTicketIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketIndSpecified {
            get {
                return electronicTicketIndFieldSpecified;
            }
            set {
                electronicTicketIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessInd {
            get {
                return ticketlessIndField;
            }
            set {
                ticketlessIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified {
            get {
                return ticketlessIndFieldSpecified;
            }
            set {
                ticketlessIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SecureFlight {
            get {
                return secureFlightField;
            }
            set {
                secureFlightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified {
            get {
                return secureFlightFieldSpecified;
            }
            set {
                secureFlightFieldSpecified = value;
            }
        }

        IFlightArrivalType IListOfFlightSegmentType.Arrival => Arrival;
        IFlightDepartureType IListOfFlightSegmentType.Departure => Departure;
        IAircraftSummaryType IListOfFlightSegmentType.Equipment => Equipment;
        IMarketingCarrierFlightType IListOfFlightSegmentType.MarketingCarrier => this.MarketingCarrier;
        IOperatingCarrierFlightType IListOfFlightSegmentType.OperatingCarrier => OperatingCarrier;
        IFlightDetailType IListOfFlightSegmentType.FlightDetail => this.FlightDetail;
        IFlightCOS_CoreType IListOfFlightSegmentType.ClassOfService => ClassOfService;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class ListOfFlightSegmentTypeOperatingCarrier14 : OperatingCarrierFlightType14 {
        
        private Disclosures14 disclosuresField;
        
        /// <remarks/>
        public Disclosures14 Disclosures {
            get {
                return disclosuresField;
            }
            set {
                disclosuresField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class ListOfFlightSegmentTypeSettlement14 {
        
        private string methodField;
        
        private CurrencyAmountOptType14 interlineSettlementValueField;
        
        /// <remarks/>
        public string Method {
            get {
                return methodField;
            }
            set {
                methodField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType14 InterlineSettlementValue {
            get {
                return interlineSettlementValueField;
            }
            set {
                interlineSettlementValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfDisclosureType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfDisclosureType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class ListOfDisclosureType14 {
        
        private ListOfDisclosureTypeDisclosures14[] disclosuresField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Disclosures")]
        public ListOfDisclosureTypeDisclosures14[] Disclosures {
            get {
                return disclosuresField;
            }
            set {
                disclosuresField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class ListOfDisclosureTypeDisclosures14 {
        
        private DescriptionType14[] descriptionField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescriptionType14[] Description {
            get {
                return descriptionField;
            }
            set {
                descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfContentSourceType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfContentSourceType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class ListOfContentSourceType14 {
        
        private ListOfContentSourceTypeContentSource14[] contentSourceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentSource")]
        public ListOfContentSourceTypeContentSource14[] ContentSource {
            get {
                return contentSourceField;
            }
            set {
                contentSourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class ListOfContentSourceTypeContentSource14 {
        
        private string nodePathField;
        
        private object itemField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        public string NodePath {
            get {
                return nodePathField;
            }
            set {
                nodePathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirlineID", typeof(AirlineID14))]
        [System.Xml.Serialization.XmlElementAttribute("OtherID", typeof(ListOfContentSourceTypeContentSourceOtherID14))]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class ListOfContentSourceTypeContentSourceOtherID14 {
        
        private string nameField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return nameField;
            }
            set {
                nameField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfClassOfServiceType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfClassOfServiceType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class ListOfClassOfServiceType14 {
        
        private ListOfClassOfServiceTypeServiceClass14[] serviceClassField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceClass")]
        public ListOfClassOfServiceTypeServiceClass14[] ServiceClass {
            get {
                return serviceClassField;
            }
            set {
                serviceClassField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class ListOfClassOfServiceTypeServiceClass14 {
        
        private string codeField;
        
        private string marketingNameField;
        
        private COS_AssocType14 associationsField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        public string Code {
            get {
                return codeField;
            }
            set {
                codeField = value;
            }
        }
        
        /// <remarks/>
        public string MarketingName {
            get {
                return marketingNameField;
            }
            set {
                marketingNameField = value;
            }
        }
        
        /// <remarks/>
        public COS_AssocType14 Associations {
            get {
                return associationsField;
            }
            set {
                associationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="COS_AssocType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("COS_AssocType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class COS_AssocType14 : COS_OtherAssocType14 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="COS_OtherAssocType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("COS_OtherAssocType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    [System.Xml.Serialization.XmlInclude(typeof(COS_AssocType14))]
    public partial class COS_OtherAssocType14 {
        
        private COS_OtherAssocTypeOtherAssociation14[] otherAssociationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public COS_OtherAssocTypeOtherAssociation14[] OtherAssociation {
            get {
                return otherAssociationField;
            }
            set {
                otherAssociationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class COS_OtherAssocTypeOtherAssociation14 {
        
        private string typeField;
        
        private string referenceValueField;
        
        /// <remarks/>
        public string Type {
            get {
                return typeField;
            }
            set {
                typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class ListOfBagDisclosureType14 {
        
        private ListOfBagDisclosureTypeBagDisclosure14[] bagDisclosureField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosure")]
        public ListOfBagDisclosureTypeBagDisclosure14[] BagDisclosure {
            get {
                return bagDisclosureField;
            }
            set {
                bagDisclosureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class ListOfBagDisclosureTypeBagDisclosure14 {
        
        private string bagRuleField;
        
        private Description14[] descriptionsField;
        
        private BaggageDeterminingCarrierType14 baggageDeterminingCarrierField;
        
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
                return bagRuleField;
            }
            set {
                bagRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description14[] Descriptions {
            get {
                return descriptionsField;
            }
            set {
                descriptionsField = value;
            }
        }
        
        /// <remarks/>
        public BaggageDeterminingCarrierType14 BaggageDeterminingCarrier {
            get {
                return baggageDeterminingCarrierField;
            }
            set {
                baggageDeterminingCarrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return listKeyField;
            }
            set {
                listKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CheckInTFC_ApplicableInd {
            get {
                return checkInTFC_ApplicableIndField;
            }
            set {
                checkInTFC_ApplicableIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInTFC_ApplicableIndSpecified {
            get {
                return checkInTFC_ApplicableIndFieldSpecified;
            }
            set {
                checkInTFC_ApplicableIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeferralInd {
            get {
                return deferralIndField;
            }
            set {
                deferralIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified {
            get {
                return deferralIndFieldSpecified;
            }
            set {
                deferralIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommercialAgreementID {
            get {
                return commercialAgreementIDField;
            }
            set {
                commercialAgreementIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FixedPrePaidInd {
            get {
                return fixedPrePaidIndField;
            }
            set {
                fixedPrePaidIndField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataListType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("DataListType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class DataListType24 {
        
        private BagDisclosureList14 bagDisclosureListField;
        
        private DataListTypeBaggageAllowance14[] baggageAllowanceListField;
        
        private ClassOfServiceList14 classOfServiceListField;
        
        private ContentSourceList14 contentSourceListField;
        
        private DataListTypeDescriptionList14 descriptionListField;
        
        private DisclosureList14 disclosureListField;
        
        private FareListFareGroup14[] fareListField;
        
        private ListOfFlightSegmentType14[] flightSegmentListField;
        
        private DataListTypeFlight14[] flightListField;
        
        private OriginDestination14[] originDestinationListField;
        
        private InstructionsList14 instructionsListField;
        
        private MediaList14 mediaListField;
        
        private PenaltyList14 penaltyListField;
        
        private PriceClassList14 priceClassListField;
        
        private ServiceBundleList14 serviceBundleListField;
        
        private ServiceDetailType14[] serviceListField;
        
        private TermsList14 termsListField;
        
        /// <remarks/>
        public BagDisclosureList14 BagDisclosureList {
            get {
                return bagDisclosureListField;
            }
            set {
                bagDisclosureListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public DataListTypeBaggageAllowance14[] BaggageAllowanceList {
            get {
                return baggageAllowanceListField;
            }
            set {
                baggageAllowanceListField = value;
            }
        }
        
        /// <remarks/>
        public ClassOfServiceList14 ClassOfServiceList {
            get {
                return classOfServiceListField;
            }
            set {
                classOfServiceListField = value;
            }
        }
        
        /// <remarks/>
        public ContentSourceList14 ContentSourceList {
            get {
                return contentSourceListField;
            }
            set {
                contentSourceListField = value;
            }
        }
        
        /// <remarks/>
        public DataListTypeDescriptionList14 DescriptionList {
            get {
                return descriptionListField;
            }
            set {
                descriptionListField = value;
            }
        }
        
        /// <remarks/>
        public DisclosureList14 DisclosureList {
            get {
                return disclosureListField;
            }
            set {
                disclosureListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup14[] FareList {
            get {
                return fareListField;
            }
            set {
                fareListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType14[] FlightSegmentList {
            get {
                return flightSegmentListField;
            }
            set {
                flightSegmentListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public DataListTypeFlight14[] FlightList {
            get {
                return flightListField;
            }
            set {
                flightListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination14[] OriginDestinationList {
            get {
                return originDestinationListField;
            }
            set {
                originDestinationListField = value;
            }
        }
        
        /// <remarks/>
        public InstructionsList14 InstructionsList {
            get {
                return instructionsListField;
            }
            set {
                instructionsListField = value;
            }
        }
        
        /// <remarks/>
        public MediaList14 MediaList {
            get {
                return mediaListField;
            }
            set {
                mediaListField = value;
            }
        }
        
        /// <remarks/>
        public PenaltyList14 PenaltyList {
            get {
                return penaltyListField;
            }
            set {
                penaltyListField = value;
            }
        }
        
        /// <remarks/>
        public PriceClassList14 PriceClassList {
            get {
                return priceClassListField;
            }
            set {
                priceClassListField = value;
            }
        }
        
        /// <remarks/>
        public ServiceBundleList14 ServiceBundleList {
            get {
                return serviceBundleListField;
            }
            set {
                serviceBundleListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceDetailType14[] ServiceList {
            get {
                return serviceListField;
            }
            set {
                serviceListField = value;
            }
        }
        
        /// <remarks/>
        public TermsList14 TermsList {
            get {
                return termsListField;
            }
            set {
                termsListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagDisclosureList", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public partial class BagDisclosureList14 : ListOfBagDisclosureType14 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class DataListTypeBaggageAllowance14 {
        
        private BaggageCategoryListType14 baggageCategoryField;
        
        private AllowanceDescription14 allowanceDescriptionField;
        
        private DimensionAllowance14 dimensionAllowanceField;
        
        private PieceAllowance14[] pieceAllowanceField;
        
        private WeightAllowance14 weightAllowanceField;
        
        private BaggageDeterminingCarrierType14 baggageDeterminingCarrierField;
        
        private string baggageAllowanceIDField;
        
        /// <remarks/>
        public BaggageCategoryListType14 BaggageCategory {
            get {
                return baggageCategoryField;
            }
            set {
                baggageCategoryField = value;
            }
        }
        
        /// <remarks/>
        public AllowanceDescription14 AllowanceDescription {
            get {
                return allowanceDescriptionField;
            }
            set {
                allowanceDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public DimensionAllowance14 DimensionAllowance {
            get {
                return dimensionAllowanceField;
            }
            set {
                dimensionAllowanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance14[] PieceAllowance {
            get {
                return pieceAllowanceField;
            }
            set {
                pieceAllowanceField = value;
            }
        }
        
        /// <remarks/>
        public WeightAllowance14 WeightAllowance {
            get {
                return weightAllowanceField;
            }
            set {
                weightAllowanceField = value;
            }
        }
        
        /// <remarks/>
        public BaggageDeterminingCarrierType14 BaggageDeterminingCarrier {
            get {
                return baggageDeterminingCarrierField;
            }
            set {
                baggageDeterminingCarrierField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfServiceList", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public partial class ClassOfServiceList14 : ListOfClassOfServiceType14 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ContentSourceList", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public partial class ContentSourceList14 : ListOfContentSourceType14 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class DataListTypeDescriptionList14 {
        
        private Description14 descriptionField;
        
        /// <remarks/>
        public Description14 Description {
            get {
                return descriptionField;
            }
            set {
                descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureList", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public partial class DisclosureList14 : ListOfDisclosureType14 {
    }
}
