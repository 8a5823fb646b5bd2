using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace SoapWebServices.Telvonia.Ndc
{


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class SeatAvailabilityRQDataLists
    {

        private PassengerType13[] passengerListField;

        private ContactInformationType13[] contactListField;

        private BagDisclosureList16 bagDisclosureListField;

        private SeatAvailabilityRQDataListsBaggageAllowance[] baggageAllowanceListField;

        private ClassOfServiceList16 classOfServiceListField;

        private ContentSourceList16 contentSourceListField;

        private Description16[] descriptionListField;

        private DisclosureList16 disclosureListField;

        private FareListFareGroup16[] fareListField;

        private ListOfFlightSegmentType16[] flightSegmentListField;

        private SeatAvailabilityRQDataListsFlight[] flightListField;

        private OriginDestination16[] originDestinationListField;

        private InstructionsList16 instructionsListField;

        private MediaList16 mediaListField;

        private PenaltyList16 penaltyListField;

        private PriceClassType16[] priceClassListField;

        private ServiceDefinitionType16[] serviceDefinitionListField;

        private TermsList16 termsListField;

        private SeatAvailabilityRQDataListsSeatDefinition[] seatDefinitionListField;

        [XmlArrayItem("Passenger", IsNullable = false)]
        public PassengerType13[] PassengerList
        {
            get
            {
                return this.passengerListField;
            }
            set
            {
                this.passengerListField = value;
            }
        }

        [XmlArrayItem("ContactInformation", IsNullable = false)]
        public ContactInformationType13[] ContactList
        {
            get
            {
                return this.contactListField;
            }
            set
            {
                this.contactListField = value;
            }
        }

        public BagDisclosureList16 BagDisclosureList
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

        [XmlArrayItem("BaggageAllowance", IsNullable = false)]
        public SeatAvailabilityRQDataListsBaggageAllowance[] BaggageAllowanceList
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

        public ClassOfServiceList16 ClassOfServiceList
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

        public ContentSourceList16 ContentSourceList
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

        [XmlArrayItem("Description", IsNullable = false)]
        public Description16[] DescriptionList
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

        public DisclosureList16 DisclosureList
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

        [XmlArrayItem("FareGroup", IsNullable = false)]
        public FareListFareGroup16[] FareList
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

        [XmlArrayItem("FlightSegment", IsNullable = false)]
        public ListOfFlightSegmentType16[] FlightSegmentList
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

        [XmlArrayItem("Flight", IsNullable = false)]
        public SeatAvailabilityRQDataListsFlight[] FlightList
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

        [XmlArrayItem("OriginDestination", IsNullable = false)]
        public OriginDestination16[] OriginDestinationList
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

        public InstructionsList16 InstructionsList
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

        public MediaList16 MediaList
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

        public PenaltyList16 PenaltyList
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

        [XmlArrayItem("PriceClass", IsNullable = false)]
        public PriceClassType16[] PriceClassList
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

        [XmlArrayItem("ServiceDefinition", IsNullable = false)]
        public ServiceDefinitionType16[] ServiceDefinitionList
        {
            get
            {
                return this.serviceDefinitionListField;
            }
            set
            {
                this.serviceDefinitionListField = value;
            }
        }

        public TermsList16 TermsList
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

        [XmlArrayItem("SeatDefinition", IsNullable = false)]
        public SeatAvailabilityRQDataListsSeatDefinition[] SeatDefinitionList
        {
            get
            {
                return this.seatDefinitionListField;
            }
            set
            {
                this.seatDefinitionListField = value;
            }
        }
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class SeatAvailabilityRQDataListsBaggageAllowance
    {

        private BaggageCategoryListType16 baggageCategoryField;

        private AllowanceDescription16 allowanceDescriptionField;

        private DimensionAllowance16 dimensionAllowanceField;

        private PieceAllowance16[] pieceAllowanceField;

        private WeightAllowance16 weightAllowanceField;

        private BaggageDeterminingCarrierType16 baggageDeterminingCarrierField;

        private string baggageAllowanceIDField;

        public BaggageCategoryListType16 BaggageCategory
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

        public AllowanceDescription16 AllowanceDescription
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

        public DimensionAllowance16 DimensionAllowance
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

        [XmlElement("PieceAllowance")]
        public PieceAllowance16[] PieceAllowance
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

        public WeightAllowance16 WeightAllowance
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

        public BaggageDeterminingCarrierType16 BaggageDeterminingCarrier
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

        [XmlAttribute(DataType = "ID")]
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


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class SeatAvailabilityRQDataListsFlight
    {

        private TotalJourneyType16 journeyField;

        private SegmentReferences16 segmentReferencesField;

        private SeatAvailabilityRQDataListsFlightSettlement settlementField;

        private string refsField;

        private string flightKeyField;

        public TotalJourneyType16 Journey
        {
            get
            {
                return this.journeyField;
            }
            set
            {
                this.journeyField = value;
            }
        }

        public SegmentReferences16 SegmentReferences
        {
            get
            {
                return this.segmentReferencesField;
            }
            set
            {
                this.segmentReferencesField = value;
            }
        }

        public SeatAvailabilityRQDataListsFlightSettlement Settlement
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

        [XmlAttribute(DataType = "IDREFS")]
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

        [XmlAttribute(DataType = "ID")]
        public string FlightKey
        {
            get
            {
                return this.flightKeyField;
            }
            set
            {
                this.flightKeyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class SeatAvailabilityRQDataListsFlightSettlement
    {

        private string methodField;

        private CurrencyAmountOptType16 interlineSettlementValueField;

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

        public CurrencyAmountOptType16 InterlineSettlementValue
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class SeatAvailabilityRQDataListsSeatDefinition
    {

        private SeatAvailabilityRQDataListsSeatDefinitionDescription[] descriptionField;

        private SeatAvailabilityRQDataListsSeatDefinitionMarketing marketingField;

        private string[] seatCharacteristicCodeField;

        private SizeUnitSimpleType16 uOMField;

        private bool uOMFieldSpecified;

        private decimal seatWidthLowField;

        private bool seatWidthLowFieldSpecified;

        private decimal seatPitchLowField;

        private bool seatPitchLowFieldSpecified;

        private KeyWordType16[] keywordsField;

        private string seatDefinitionIDField;

        [XmlElement("Description")]
        public SeatAvailabilityRQDataListsSeatDefinitionDescription[] Description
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

        public SeatAvailabilityRQDataListsSeatDefinitionMarketing Marketing
        {
            get
            {
                return this.marketingField;
            }
            set
            {
                this.marketingField = value;
            }
        }

        [XmlElement("SeatCharacteristicCode")]
        public string[] SeatCharacteristicCode
        {
            get
            {
                return this.seatCharacteristicCodeField;
            }
            set
            {
                this.seatCharacteristicCodeField = value;
            }
        }

        public SizeUnitSimpleType16 UOM
        {
            get
            {
                return this.uOMField;
            }
            set
            {
                this.uOMField = value;
            }
        }

        [XmlIgnore]
        public bool UOMSpecified
        {
            get
            {
                return this.uOMFieldSpecified;
            }
            set
            {
                this.uOMFieldSpecified = value;
            }
        }

        public decimal SeatWidthLow
        {
            get
            {
                return this.seatWidthLowField;
            }
            set
            {
                this.seatWidthLowField = value;
            }
        }

        [XmlIgnore]
        public bool SeatWidthLowSpecified
        {
            get
            {
                return this.seatWidthLowFieldSpecified;
            }
            set
            {
                this.seatWidthLowFieldSpecified = value;
            }
        }

        public decimal SeatPitchLow
        {
            get
            {
                return this.seatPitchLowField;
            }
            set
            {
                this.seatPitchLowField = value;
            }
        }

        [XmlIgnore]
        public bool SeatPitchLowSpecified
        {
            get
            {
                return this.seatPitchLowFieldSpecified;
            }
            set
            {
                this.seatPitchLowFieldSpecified = value;
            }
        }

        [XmlArrayItem("KeyWord", IsNullable = false)]
        public KeyWordType16[] Keywords
        {
            get
            {
                return this.keywordsField;
            }
            set
            {
                this.keywordsField = value;
            }
        }

        [XmlAttribute(DataType = "ID")]
        public string SeatDefinitionID
        {
            get
            {
                return this.seatDefinitionIDField;
            }
            set
            {
                this.seatDefinitionIDField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class SeatAvailabilityRQDataListsSeatDefinitionDescription
    {

        private SeatAvailabilityRQDataListsSeatDefinitionDescriptionText textField;

        private string markupStyleField;

        private string linkField;

        private SeatAvailabilityRQDataListsSeatDefinitionDescriptionMedia[] mediaField;

        public SeatAvailabilityRQDataListsSeatDefinitionDescriptionText Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }

        public string MarkupStyle
        {
            get
            {
                return this.markupStyleField;
            }
            set
            {
                this.markupStyleField = value;
            }
        }

        public string Link
        {
            get
            {
                return this.linkField;
            }
            set
            {
                this.linkField = value;
            }
        }

        [XmlElement("Media")]
        public SeatAvailabilityRQDataListsSeatDefinitionDescriptionMedia[] Media
        {
            get
            {
                return this.mediaField;
            }
            set
            {
                this.mediaField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class SeatAvailabilityRQDataListsSeatDefinitionDescriptionText
    {

        private string refsField;

        private string valueField;

        [XmlAttribute(DataType = "IDREFS")]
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

        [XmlText]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class SeatAvailabilityRQDataListsSeatDefinitionDescriptionMedia
    {

        private object itemField;

        private ItemChoiceType173 itemElementNameField;

        [XmlElement("AttachmentID", typeof(MediaID_Type16))]
        [XmlElement("MediaLink", typeof(MediaLink16))]
        [XmlElement("ObjectID", typeof(MediaID_Type16))]
        [XmlChoiceIdentifier("ItemElementName")]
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

        [XmlIgnore]
        public ItemChoiceType173 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class SeatAvailabilityRQDataListsSeatDefinitionMarketing : SeatMapMessageType16
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PoliciesPolicy16 : PolicyType26
    {

        private DefaultPolicy16 defaultPolicyField;

        private PolicyAugmentation16 policyAugmentationField;

        public DefaultPolicy16 DefaultPolicy
        {
            get
            {
                return this.defaultPolicyField;
            }
            set
            {
                this.defaultPolicyField = value;
            }
        }

        public PolicyAugmentation16 PolicyAugmentation
        {
            get
            {
                return this.policyAugmentationField;
            }
            set
            {
                this.policyAugmentationField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("DefaultPolicy", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = false)]
    public class DefaultPolicy16 : PolicyDefaultType16
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PolicyDefaultType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("PolicyDefaultType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public class PolicyDefaultType16
    {

        private PolicyDefaultTypePolicy16[] policyField;

        [XmlElement("Policy")]
        public PolicyDefaultTypePolicy16[] Policy
        {
            get
            {
                return this.policyField;
            }
            set
            {
                this.policyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PolicyDefaultTypePolicy16
    {

        private bool dataPolicyIndField;

        private bool dataPolicyIndFieldSpecified;

        private string policyIDField;

        private object typeField;

        private string itemField;

        private ItemChoiceType132 itemElementNameField;

        private NodePath16 nodePathField;

        private string refsField;

        public bool DataPolicyInd
        {
            get
            {
                return this.dataPolicyIndField;
            }
            set
            {
                this.dataPolicyIndField = value;
            }
        }

        [XmlIgnore]
        public bool DataPolicyIndSpecified
        {
            get
            {
                return this.dataPolicyIndFieldSpecified;
            }
            set
            {
                this.dataPolicyIndFieldSpecified = value;
            }
        }

        public string PolicyID
        {
            get
            {
                return this.policyIDField;
            }
            set
            {
                this.policyIDField = value;
            }
        }

        public object Type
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

        [XmlElement("Description", typeof(string))]
        [XmlElement("PolicyLink", typeof(string), DataType = "anyURI")]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item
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

        [XmlIgnore]
        public ItemChoiceType132 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        public NodePath16 NodePath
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

        [XmlAttribute(DataType = "IDREFS")]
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
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("PolicyAugmentation", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = false)]
    public class PolicyAugmentation16 : PolicyAugmentationType16
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PolicyAugmentationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("PolicyAugmentationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public class PolicyAugmentationType16
    {

        private PolicyAugmentationTypePolicy16[] policyField;

        [XmlElement("Policy")]
        public PolicyAugmentationTypePolicy16[] Policy
        {
            get
            {
                return this.policyField;
            }
            set
            {
                this.policyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PolicyAugmentationTypePolicy16
    {

        private System.Xml.XmlElement[] anyField;

        private string refsField;

        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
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
    }
}
