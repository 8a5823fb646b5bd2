using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="COS_OtherAssocType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("COS_OtherAssocType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
[XmlInclude(typeof(COS_AssocType5))]
public class COS_OtherAssocType5 {
    
    private COS_OtherAssocTypeOtherAssociation5[] otherAssociationField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
    public COS_OtherAssocTypeOtherAssociation5[] OtherAssociation {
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
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public class COS_OtherAssocTypeOtherAssociation5 {
    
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
public class ListOfBagDisclosureType5 {
    
    private ListOfBagDisclosureTypeBagDisclosure5[] bagDisclosureField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BagDisclosure")]
    public ListOfBagDisclosureTypeBagDisclosure5[] BagDisclosure {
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public class ListOfBagDisclosureTypeBagDisclosure5 {
    
    private string bagRuleField;
    
    private Description5[] descriptionsField;
    
    private BaggageDeterminingCarrierType5 baggageDeterminingCarrierField;
    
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
    public Description5[] Descriptions {
        get {
            return this.descriptionsField;
        }
        set {
            this.descriptionsField = value;
        }
    }
    
    /// <remarks/>
    public BaggageDeterminingCarrierType5 BaggageDeterminingCarrier {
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
    [System.Xml.Serialization.XmlAttributeAttribute]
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
    [System.Xml.Serialization.XmlAttributeAttribute]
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
    [System.Xml.Serialization.XmlAttributeAttribute]
    public string CommercialAgreementID {
        get {
            return this.commercialAgreementIDField;
        }
        set {
            this.commercialAgreementIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute]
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
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DataListType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("DataListType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
public class DataListType6 {
    
    private BagDisclosureList5 bagDisclosureListField;
    
    private DataListTypeBaggageAllowance5[] baggageAllowanceListField;
    
    private ClassOfServiceList5 classOfServiceListField;
    
    private ContentSourceList5 contentSourceListField;
    
    private DataListTypeDescriptionList5 descriptionListField;
    
    private DisclosureList5 disclosureListField;
    
    private FareListFareGroup5[] fareListField;
    
    private ListOfFlightSegmentType5[] flightSegmentListField;
    
    private DataListTypeFlight5[] flightListField;
    
    private OriginDestination5[] originDestinationListField;
    
    private InstructionsList5 instructionsListField;
    
    private MediaList5 mediaListField;
    
    private PenaltyList5 penaltyListField;
    
    private PriceClassList5 priceClassListField;
    
    private ServiceBundleList5 serviceBundleListField;
    
    private ServiceDetailType5[] serviceListField;
    
    private TermsList5 termsListField;
    
    /// <remarks/>
    public BagDisclosureList5 BagDisclosureList {
        get {
            return this.bagDisclosureListField;
        }
        set {
            this.bagDisclosureListField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
    public DataListTypeBaggageAllowance5[] BaggageAllowanceList {
        get {
            return this.baggageAllowanceListField;
        }
        set {
            this.baggageAllowanceListField = value;
        }
    }
    
    /// <remarks/>
    public ClassOfServiceList5 ClassOfServiceList {
        get {
            return this.classOfServiceListField;
        }
        set {
            this.classOfServiceListField = value;
        }
    }
    
    /// <remarks/>
    public ContentSourceList5 ContentSourceList {
        get {
            return this.contentSourceListField;
        }
        set {
            this.contentSourceListField = value;
        }
    }
    
    /// <remarks/>
    public DataListTypeDescriptionList5 DescriptionList {
        get {
            return this.descriptionListField;
        }
        set {
            this.descriptionListField = value;
        }
    }
    
    /// <remarks/>
    public DisclosureList5 DisclosureList {
        get {
            return this.disclosureListField;
        }
        set {
            this.disclosureListField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
    public FareListFareGroup5[] FareList {
        get {
            return this.fareListField;
        }
        set {
            this.fareListField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
    public ListOfFlightSegmentType5[] FlightSegmentList {
        get {
            return this.flightSegmentListField;
        }
        set {
            this.flightSegmentListField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
    public DataListTypeFlight5[] FlightList {
        get {
            return this.flightListField;
        }
        set {
            this.flightListField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
    public OriginDestination5[] OriginDestinationList {
        get {
            return this.originDestinationListField;
        }
        set {
            this.originDestinationListField = value;
        }
    }
    
    /// <remarks/>
    public InstructionsList5 InstructionsList {
        get {
            return this.instructionsListField;
        }
        set {
            this.instructionsListField = value;
        }
    }
    
    /// <remarks/>
    public MediaList5 MediaList {
        get {
            return this.mediaListField;
        }
        set {
            this.mediaListField = value;
        }
    }
    
    /// <remarks/>
    public PenaltyList5 PenaltyList {
        get {
            return this.penaltyListField;
        }
        set {
            this.penaltyListField = value;
        }
    }
    
    /// <remarks/>
    public PriceClassList5 PriceClassList {
        get {
            return this.priceClassListField;
        }
        set {
            this.priceClassListField = value;
        }
    }
    
    /// <remarks/>
    public ServiceBundleList5 ServiceBundleList {
        get {
            return this.serviceBundleListField;
        }
        set {
            this.serviceBundleListField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
    public ServiceDetailType5[] ServiceList {
        get {
            return this.serviceListField;
        }
        set {
            this.serviceListField = value;
        }
    }
    
    /// <remarks/>
    public TermsList5 TermsList {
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
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("BagDisclosureList", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class BagDisclosureList5 : ListOfBagDisclosureType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public class DataListTypeBaggageAllowance5 {
    
    private BaggageCategoryListType5 baggageCategoryField;
    
    private AllowanceDescription5 allowanceDescriptionField;
    
    private DimensionAllowance5 dimensionAllowanceField;
    
    private PieceAllowance5[] pieceAllowanceField;
    
    private WeightAllowance5 weightAllowanceField;
    
    private BaggageDeterminingCarrierType5 baggageDeterminingCarrierField;
    
    private string baggageAllowanceIDField;
    
    /// <remarks/>
    public BaggageCategoryListType5 BaggageCategory {
        get {
            return this.baggageCategoryField;
        }
        set {
            this.baggageCategoryField = value;
        }
    }
    
    /// <remarks/>
    public AllowanceDescription5 AllowanceDescription {
        get {
            return this.allowanceDescriptionField;
        }
        set {
            this.allowanceDescriptionField = value;
        }
    }
    
    /// <remarks/>
    public DimensionAllowance5 DimensionAllowance {
        get {
            return this.dimensionAllowanceField;
        }
        set {
            this.dimensionAllowanceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
    public PieceAllowance5[] PieceAllowance {
        get {
            return this.pieceAllowanceField;
        }
        set {
            this.pieceAllowanceField = value;
        }
    }
    
    /// <remarks/>
    public WeightAllowance5 WeightAllowance {
        get {
            return this.weightAllowanceField;
        }
        set {
            this.weightAllowanceField = value;
        }
    }
    
    /// <remarks/>
    public BaggageDeterminingCarrierType5 BaggageDeterminingCarrier {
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
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("ClassOfServiceList", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class ClassOfServiceList5 : ListOfClassOfServiceType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("ContentSourceList", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class ContentSourceList5 : ListOfContentSourceType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public class DataListTypeDescriptionList5 {
    
    private Description5 descriptionField;
    
    /// <remarks/>
    public Description5 Description {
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
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("DisclosureList", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class DisclosureList5 : ListOfDisclosureType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public class FareListFareGroup5 : IFareListFareGroup {
    
    private FareListFareGroupFare5 fareField;
    
    private FareListFareGroupFareBasisCode5 fareBasisCodeField;
    
    private string refsField;
    
    private string listKeyField;
    
    /// <remarks/>
    public FareListFareGroupFare5 Fare {
        get {
            return this.fareField;
        }
        set {
            this.fareField = value;
        }
    }
    
    /// <remarks/>
    public FareListFareGroupFareBasisCode5 FareBasisCode {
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
    IFareListFareGroupFare IFareListFareGroup.Fare { get => 
            this.Fare; }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public class FareListFareGroupFare5 : IFareListFareGroupFare {
    
    private string fareCodeField;
    
    private FareDetail5 fareDetailField;
    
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
    public FareDetail5 FareDetail {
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
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public class FareListFareGroupFareBasisCode5 {
    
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
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public class DataListTypeFlight5 {
    
    private TotalJourneyType5 journeyField;
    
    private SegmentReferences5 segmentReferencesField;
    
    private DataListTypeFlightSettlement5 settlementField;
    
    private string refsField;
    
    private string flightKeyField;
    
    /// <remarks/>
    public TotalJourneyType5 Journey {
        get {
            return this.journeyField;
        }
        set {
            this.journeyField = value;
        }
    }
    
    /// <remarks/>
    public SegmentReferences5 SegmentReferences {
        get {
            return this.segmentReferencesField;
        }
        set {
            this.segmentReferencesField = value;
        }
    }
    
    /// <remarks/>
    public DataListTypeFlightSettlement5 Settlement {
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
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public class DataListTypeFlightSettlement5 {
    
    private string methodField;
    
    private CurrencyAmountOptType5 interlineSettlementValueField;
    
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
    public CurrencyAmountOptType5 InterlineSettlementValue {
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
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("OriginDestination", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class OriginDestination5 : OriginDestinationType5, IOriginDestination, IOriginDestinationType {
    
    private TotalJourney5 totalJourneyField;
    
    private FlightReferences5 flightReferencesField;
    
    /// <remarks/>
    public TotalJourney5 TotalJourney {
        get {
            return this.totalJourneyField;
        }
        set {
            this.totalJourneyField = value;
        }
    }
    
    /// <remarks/>
    public FlightReferences5 FlightReferences {
        get {
            return this.flightReferencesField;
        }
        set {
            this.flightReferencesField = value;
        }
    }
    IFlightReferences IOriginDestination.FlightReferences { get => 
            this.FlightReferences; }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("InstructionsList", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class InstructionsList5 : ListOfOfferInstructionsType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("MediaList", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class MediaList5 : ListOfMediaType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("PenaltyList", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class PenaltyList5 : ListOfOfferPenaltyType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("PriceClassList", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class PriceClassList5 : ListOfPriceClassType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("ServiceBundleList", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class ServiceBundleList5 : ListOfServiceBundleType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("TermsList", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class TermsList5 : ListOfOfferTermsType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="NoticeBaseType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("NoticeBaseType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
public class NoticeBaseType5 {
    
    private LocalizationNoticeType6 localizationField;
    
    private InfoPolicyNoticeType5 infoPoliciesField;
    
    /// <remarks/>
    public LocalizationNoticeType6 Localization {
        get {
            return this.localizationField;
        }
        set {
            this.localizationField = value;
        }
    }
    
    /// <remarks/>
    public InfoPolicyNoticeType5 InfoPolicies {
        get {
            return this.infoPoliciesField;
        }
        set {
            this.infoPoliciesField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="LocalizationNoticeType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("LocalizationNoticeType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
public class LocalizationNoticeType6 : TrxProcessObjectBaseType5 {
    
    private Languages5 languagesField;
    
    private CurrCode6[] currenciesField;
    
    /// <remarks/>
    public Languages5 Languages {
        get {
            return this.languagesField;
        }
        set {
            this.languagesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable=false)]
    public CurrCode6[] Currencies {
        get {
            return this.currenciesField;
        }
        set {
            this.currenciesField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("Languages", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public class Languages5 {
    
    private LanguageCode5 languageCodeField;
    
    /// <remarks/>
    public LanguageCode5 LanguageCode {
        get {
            return this.languageCodeField;
        }
        set {
            this.languageCodeField = value;
        }
    }
}
