namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfFlightSegmentType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class ListOfFlightSegmentType11
    {
        private Departure12 departureField;
        private Arrival12 arrivalField;
        private MarketingCarrierFlightType11 marketingCarrierField;
        private ListOfFlightSegmentTypeOperatingCarrier11 operatingCarrierField;
        private Equipment12 equipmentField;
        private ClassOfService12 classOfServiceField;
        private FlightDetailType11 flightDetailField;
        private OnTimePerformance12 onTimePerformanceField;
        private ListOfFlightSegmentTypeSettlement11 settlementField;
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
        public Departure12 Departure
        {
            get
            {
                return this.departureField;
            }
            set
            {
                this.departureField = value;
            }
        }

        public Arrival12 Arrival
        {
            get
            {
                return this.arrivalField;
            }
            set
            {
                this.arrivalField = value;
            }
        }

        public MarketingCarrierFlightType11 MarketingCarrier
        {
            get
            {
                return this.marketingCarrierField;
            }
            set
            {
                this.marketingCarrierField = value;
            }
        }

        public ListOfFlightSegmentTypeOperatingCarrier11 OperatingCarrier
        {
            get
            {
                return this.operatingCarrierField;
            }
            set
            {
                this.operatingCarrierField = value;
            }
        }

        public Equipment12 Equipment
        {
            get
            {
                return this.equipmentField;
            }
            set
            {
                this.equipmentField = value;
            }
        }

        public ClassOfService12 ClassOfService
        {
            get
            {
                return this.classOfServiceField;
            }
            set
            {
                this.classOfServiceField = value;
            }
        }

        public FlightDetailType11 FlightDetail
        {
            get
            {
                return this.flightDetailField;
            }
            set
            {
                this.flightDetailField = value;
            }
        }

        public OnTimePerformance12 OnTimePerformance
        {
            get
            {
                return this.onTimePerformanceField;
            }
            set
            {
                this.onTimePerformanceField = value;
            }
        }

        public ListOfFlightSegmentTypeSettlement11 Settlement
        {
            get
            {
                return this.settlementField;
            }
            set
            {
                this.settlementField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string SegmentKey
        {
            get
            {
                return this.segmentKeyField;
            }
            set
            {
                this.segmentKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectInd
        {
            get
            {
                return this.connectIndField;
            }
            set
            {
                this.connectIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectIndSpecified
        {
            get
            {
                return this.connectIndFieldSpecified;
            }
            set
            {
                this.connectIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectronicTicketInd
        {
            get
            {
                return this.electronicTicketIndField;
            }
            set
            {
                this.electronicTicketIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketIndSpecified
        {
            get
            {
                return this.electronicTicketIndFieldSpecified;
            }
            set
            {
                this.electronicTicketIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessInd
        {
            get
            {
                return this.ticketlessIndField;
            }
            set
            {
                this.ticketlessIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified
        {
            get
            {
                return this.ticketlessIndFieldSpecified;
            }
            set
            {
                this.ticketlessIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SecureFlight
        {
            get
            {
                return this.secureFlightField;
            }
            set
            {
                this.secureFlightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified
        {
            get
            {
                return this.secureFlightFieldSpecified;
            }
            set
            {
                this.secureFlightFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class ListOfFlightSegmentTypeOperatingCarrier11 : OperatingCarrierFlightType11
    {
        private Disclosures11 disclosuresField;
        public Disclosures11 Disclosures
        {
            get
            {
                return this.disclosuresField;
            }
            set
            {
                this.disclosuresField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OnTimePerformance", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public partial class OnTimePerformance12
    {
        private decimal percentField;
        private bool percentFieldSpecified;
        private string periodField;
        private string typeField;
        private decimal latePercentField;
        private bool latePercentFieldSpecified;
        private decimal cancelledPercentField;
        private bool cancelledPercentFieldSpecified;
        private bool specialHighlightIndField;
        private bool specialHighlightIndFieldSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percent
        {
            get
            {
                return this.percentField;
            }
            set
            {
                this.percentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified
        {
            get
            {
                return this.percentFieldSpecified;
            }
            set
            {
                this.percentFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "gYearMonth")]
        public string Period
        {
            get
            {
                return this.periodField;
            }
            set
            {
                this.periodField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "NMTOKEN")]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LatePercent
        {
            get
            {
                return this.latePercentField;
            }
            set
            {
                this.latePercentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatePercentSpecified
        {
            get
            {
                return this.latePercentFieldSpecified;
            }
            set
            {
                this.latePercentFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CancelledPercent
        {
            get
            {
                return this.cancelledPercentField;
            }
            set
            {
                this.cancelledPercentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelledPercentSpecified
        {
            get
            {
                return this.cancelledPercentFieldSpecified;
            }
            set
            {
                this.cancelledPercentFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SpecialHighlightInd
        {
            get
            {
                return this.specialHighlightIndField;
            }
            set
            {
                this.specialHighlightIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialHighlightIndSpecified
        {
            get
            {
                return this.specialHighlightIndFieldSpecified;
            }
            set
            {
                this.specialHighlightIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class ListOfFlightSegmentTypeSettlement11
    {
        private string methodField;
        private CurrencyAmountOptType11 interlineSettlementValueField;
        public string Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }

        public CurrencyAmountOptType11 InterlineSettlementValue
        {
            get
            {
                return this.interlineSettlementValueField;
            }
            set
            {
                this.interlineSettlementValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfDisclosureType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfDisclosureType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class ListOfDisclosureType11
    {
        private ListOfDisclosureTypeDisclosures11[] disclosuresField;
        [System.Xml.Serialization.XmlElementAttribute("Disclosures")]
        public ListOfDisclosureTypeDisclosures11[] Disclosures
        {
            get
            {
                return this.disclosuresField;
            }
            set
            {
                this.disclosuresField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class ListOfDisclosureTypeDisclosures11
    {
        private DescriptionType11[] descriptionField;
        private string refsField;
        private string listKeyField;
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescriptionType11[] Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey
        {
            get
            {
                return this.listKeyField;
            }
            set
            {
                this.listKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfContentSourceType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfContentSourceType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class ListOfContentSourceType11
    {
        private ListOfContentSourceTypeContentSource11[] contentSourceField;
        [System.Xml.Serialization.XmlElementAttribute("ContentSource")]
        public ListOfContentSourceTypeContentSource11[] ContentSource
        {
            get
            {
                return this.contentSourceField;
            }
            set
            {
                this.contentSourceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class ListOfContentSourceTypeContentSource11
    {
        private string nodePathField;
        private object itemField;
        private string refsField;
        private string listKeyField;
        public string NodePath
        {
            get
            {
                return this.nodePathField;
            }
            set
            {
                this.nodePathField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AirlineID", typeof(AirlineID11))]
        [System.Xml.Serialization.XmlElementAttribute("OtherID", typeof(ListOfContentSourceTypeContentSourceOtherID11))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey
        {
            get
            {
                return this.listKeyField;
            }
            set
            {
                this.listKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class ListOfContentSourceTypeContentSourceOtherID11
    {
        private string nameField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfClassOfServiceType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfClassOfServiceType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class ListOfClassOfServiceType11
    {
        private ListOfClassOfServiceTypeServiceClass11[] serviceClassField;
        [System.Xml.Serialization.XmlElementAttribute("ServiceClass")]
        public ListOfClassOfServiceTypeServiceClass11[] ServiceClass
        {
            get
            {
                return this.serviceClassField;
            }
            set
            {
                this.serviceClassField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class ListOfClassOfServiceTypeServiceClass11
    {
        private string codeField;
        private string marketingNameField;
        private COS_AssocType11 associationsField;
        private string refsField;
        private string listKeyField;
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string MarketingName
        {
            get
            {
                return this.marketingNameField;
            }
            set
            {
                this.marketingNameField = value;
            }
        }

        public COS_AssocType11 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey
        {
            get
            {
                return this.listKeyField;
            }
            set
            {
                this.listKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "COS_AssocType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("COS_AssocType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class COS_AssocType11 : COS_OtherAssocType11
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(COS_AssocType11))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "COS_OtherAssocType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("COS_OtherAssocType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class COS_OtherAssocType11
    {
        private COS_OtherAssocTypeOtherAssociation11[] otherAssociationField;
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public COS_OtherAssocTypeOtherAssociation11[] OtherAssociation
        {
            get
            {
                return this.otherAssociationField;
            }
            set
            {
                this.otherAssociationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class COS_OtherAssocTypeOtherAssociation11
    {
        private string typeField;
        private string referenceValueField;
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string ReferenceValue
        {
            get
            {
                return this.referenceValueField;
            }
            set
            {
                this.referenceValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfBagDisclosureType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfBagDisclosureType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class ListOfBagDisclosureType11
    {
        private ListOfBagDisclosureTypeBagDisclosure11[] bagDisclosureField;
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosure")]
        public ListOfBagDisclosureTypeBagDisclosure11[] BagDisclosure
        {
            get
            {
                return this.bagDisclosureField;
            }
            set
            {
                this.bagDisclosureField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class ListOfBagDisclosureTypeBagDisclosure11
    {
        private string bagRuleField;
        private Description11[] descriptionsField;
        private BaggageDeterminingCarrierType11 baggageDeterminingCarrierField;
        private string refsField;
        private string listKeyField;
        private bool checkInTFC_ApplicableIndField;
        private bool checkInTFC_ApplicableIndFieldSpecified;
        private bool deferralIndField;
        private bool deferralIndFieldSpecified;
        private string commercialAgreementIDField;
        private bool fixedPrePaidIndField;
        private bool fixedPrePaidIndFieldSpecified;
        public string BagRule
        {
            get
            {
                return this.bagRuleField;
            }
            set
            {
                this.bagRuleField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description11[] Descriptions
        {
            get
            {
                return this.descriptionsField;
            }
            set
            {
                this.descriptionsField = value;
            }
        }

        public BaggageDeterminingCarrierType11 BaggageDeterminingCarrier
        {
            get
            {
                return this.baggageDeterminingCarrierField;
            }
            set
            {
                this.baggageDeterminingCarrierField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey
        {
            get
            {
                return this.listKeyField;
            }
            set
            {
                this.listKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CheckInTFC_ApplicableInd
        {
            get
            {
                return this.checkInTFC_ApplicableIndField;
            }
            set
            {
                this.checkInTFC_ApplicableIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInTFC_ApplicableIndSpecified
        {
            get
            {
                return this.checkInTFC_ApplicableIndFieldSpecified;
            }
            set
            {
                this.checkInTFC_ApplicableIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeferralInd
        {
            get
            {
                return this.deferralIndField;
            }
            set
            {
                this.deferralIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified
        {
            get
            {
                return this.deferralIndFieldSpecified;
            }
            set
            {
                this.deferralIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommercialAgreementID
        {
            get
            {
                return this.commercialAgreementIDField;
            }
            set
            {
                this.commercialAgreementIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FixedPrePaidInd
        {
            get
            {
                return this.fixedPrePaidIndField;
            }
            set
            {
                this.fixedPrePaidIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified
        {
            get
            {
                return this.fixedPrePaidIndFieldSpecified;
            }
            set
            {
                this.fixedPrePaidIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DataListType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DataListType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class DataListType21
    {
        private BagDisclosureList11 bagDisclosureListField;
        private DataListTypeBaggageAllowance11[] baggageAllowanceListField;
        private ClassOfServiceList11 classOfServiceListField;
        private ContentSourceList11 contentSourceListField;
        private DataListTypeDescriptionList11 descriptionListField;
        private DisclosureList11 disclosureListField;
        private FareListFareGroup11[] fareListField;
        private ListOfFlightSegmentType11[] flightSegmentListField;
        private DataListTypeFlight11[] flightListField;
        private OriginDestination11[] originDestinationListField;
        private InstructionsList11 instructionsListField;
        private MediaList11 mediaListField;
        private PenaltyList11 penaltyListField;
        private PriceClassList11 priceClassListField;
        private ServiceBundleList11 serviceBundleListField;
        private ServiceDetailType11[] serviceListField;
        private TermsList11 termsListField;
        public BagDisclosureList11 BagDisclosureList
        {
            get
            {
                return this.bagDisclosureListField;
            }
            set
            {
                this.bagDisclosureListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable = false)]
        public DataListTypeBaggageAllowance11[] BaggageAllowanceList
        {
            get
            {
                return this.baggageAllowanceListField;
            }
            set
            {
                this.baggageAllowanceListField = value;
            }
        }

        public ClassOfServiceList11 ClassOfServiceList
        {
            get
            {
                return this.classOfServiceListField;
            }
            set
            {
                this.classOfServiceListField = value;
            }
        }

        public ContentSourceList11 ContentSourceList
        {
            get
            {
                return this.contentSourceListField;
            }
            set
            {
                this.contentSourceListField = value;
            }
        }

        public DataListTypeDescriptionList11 DescriptionList
        {
            get
            {
                return this.descriptionListField;
            }
            set
            {
                this.descriptionListField = value;
            }
        }

        public DisclosureList11 DisclosureList
        {
            get
            {
                return this.disclosureListField;
            }
            set
            {
                this.disclosureListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable = false)]
        public FareListFareGroup11[] FareList
        {
            get
            {
                return this.fareListField;
            }
            set
            {
                this.fareListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable = false)]
        public ListOfFlightSegmentType11[] FlightSegmentList
        {
            get
            {
                return this.flightSegmentListField;
            }
            set
            {
                this.flightSegmentListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable = false)]
        public DataListTypeFlight11[] FlightList
        {
            get
            {
                return this.flightListField;
            }
            set
            {
                this.flightListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable = false)]
        public OriginDestination11[] OriginDestinationList
        {
            get
            {
                return this.originDestinationListField;
            }
            set
            {
                this.originDestinationListField = value;
            }
        }

        public InstructionsList11 InstructionsList
        {
            get
            {
                return this.instructionsListField;
            }
            set
            {
                this.instructionsListField = value;
            }
        }

        public MediaList11 MediaList
        {
            get
            {
                return this.mediaListField;
            }
            set
            {
                this.mediaListField = value;
            }
        }

        public PenaltyList11 PenaltyList
        {
            get
            {
                return this.penaltyListField;
            }
            set
            {
                this.penaltyListField = value;
            }
        }

        public PriceClassList11 PriceClassList
        {
            get
            {
                return this.priceClassListField;
            }
            set
            {
                this.priceClassListField = value;
            }
        }

        public ServiceBundleList11 ServiceBundleList
        {
            get
            {
                return this.serviceBundleListField;
            }
            set
            {
                this.serviceBundleListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable = false)]
        public ServiceDetailType11[] ServiceList
        {
            get
            {
                return this.serviceListField;
            }
            set
            {
                this.serviceListField = value;
            }
        }

        public TermsList11 TermsList
        {
            get
            {
                return this.termsListField;
            }
            set
            {
                this.termsListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagDisclosureList", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public partial class BagDisclosureList11 : ListOfBagDisclosureType11
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class DataListTypeBaggageAllowance11
    {
        private BaggageCategoryListType11 baggageCategoryField;
        private AllowanceDescription11 allowanceDescriptionField;
        private DimensionAllowance11 dimensionAllowanceField;
        private PieceAllowance11[] pieceAllowanceField;
        private WeightAllowance11 weightAllowanceField;
        private BaggageDeterminingCarrierType11 baggageDeterminingCarrierField;
        private string baggageAllowanceIDField;
        public BaggageCategoryListType11 BaggageCategory
        {
            get
            {
                return this.baggageCategoryField;
            }
            set
            {
                this.baggageCategoryField = value;
            }
        }

        public AllowanceDescription11 AllowanceDescription
        {
            get
            {
                return this.allowanceDescriptionField;
            }
            set
            {
                this.allowanceDescriptionField = value;
            }
        }

        public DimensionAllowance11 DimensionAllowance
        {
            get
            {
                return this.dimensionAllowanceField;
            }
            set
            {
                this.dimensionAllowanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance11[] PieceAllowance
        {
            get
            {
                return this.pieceAllowanceField;
            }
            set
            {
                this.pieceAllowanceField = value;
            }
        }

        public WeightAllowance11 WeightAllowance
        {
            get
            {
                return this.weightAllowanceField;
            }
            set
            {
                this.weightAllowanceField = value;
            }
        }

        public BaggageDeterminingCarrierType11 BaggageDeterminingCarrier
        {
            get
            {
                return this.baggageDeterminingCarrierField;
            }
            set
            {
                this.baggageDeterminingCarrierField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string BaggageAllowanceID
        {
            get
            {
                return this.baggageAllowanceIDField;
            }
            set
            {
                this.baggageAllowanceIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfServiceList", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public partial class ClassOfServiceList11 : ListOfClassOfServiceType11
    {
    }
}
