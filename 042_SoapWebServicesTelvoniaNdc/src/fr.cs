using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public class ListOfOfferInstructionsTypeInstruction2 : OfferInstructionType2
{
    private string refsField;

    private string listKeyField;

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "ID")]
    public string ListKey
    {
        get
        {
            return listKeyField;
        }
        set
        {
            listKeyField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OfferInstructionType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("OfferInstructionType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class OfferInstructionType2
{
    private object itemField;

    /// <remarks/>
    [XmlElement("ClassOfServiceUpgrade", typeof(OfferClassUpgradeType2))]
    [XmlElement("FreeFormTextInstruction", typeof(FreeFormInstructionsType2))]
    [XmlElement("SpecialBookingInstruction", typeof(string))]
    public object? Item
    {
        get
        {
            return itemField;
        }
        set
        {
            itemField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OfferClassUpgradeType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("OfferClassUpgradeType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class OfferClassUpgradeType2 : InstrClassUpgradeType3
{
}

/// <remarks/>
[Serializable]
[XmlInclude(typeof(OfferClassUpgradeType2))]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "InstrClassUpgradeType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("InstrClassUpgradeType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class InstrClassUpgradeType3
{
    private ClassOfService3[] classesField;

    /// <remarks/>
    [XmlArrayItem("ClassOfService", IsNullable = false)]
    public ClassOfService3[] Classes
    {
        get
        {
            return classesField;
        }
        set
        {
            classesField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OriginDestinationType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("OriginDestinationType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class OriginDestinationType2
{
    private DepartureCode2 departureCodeField;

    private ArrivalCode2 arrivalCodeField;

    private string refsField;

    private string originDestinationKeyField;

    /// <remarks/>
    public DepartureCode2 DepartureCode
    {
        get
        {
            return departureCodeField;
        }
        set
        {
            departureCodeField = value;
        }
    }

    /// <remarks/>
    public ArrivalCode2 ArrivalCode
    {
        get
        {
            return arrivalCodeField;
        }
        set
        {
            arrivalCodeField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "ID")]
    public string OriginDestinationKey
    {
        get
        {
            return originDestinationKeyField;
        }
        set
        {
            originDestinationKeyField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ListOfFlightSegmentType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("ListOfFlightSegmentType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class ListOfFlightSegmentType2
{
    private Departure3 departureField;

    private Arrival3 arrivalField;

    private MarketingCarrierFlightType2 marketingCarrierField;

    private ListOfFlightSegmentTypeOperatingCarrier2 operatingCarrierField;

    private Equipment3 equipmentField;

    private ClassOfService3 classOfServiceField;

    private FlightDetailType2 flightDetailField;

    private OnTimePerformance3 onTimePerformanceField;

    private ListOfFlightSegmentTypeSettlement2 settlementField;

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
    public Departure3 Departure
    {
        get
        {
            return departureField;
        }
        set
        {
            departureField = value;
        }
    }

    /// <remarks/>
    public Arrival3 Arrival
    {
        get
        {
            return arrivalField;
        }
        set
        {
            arrivalField = value;
        }
    }

    /// <remarks/>
    public MarketingCarrierFlightType2 MarketingCarrier
    {
        get
        {
            return marketingCarrierField;
        }
        set
        {
            marketingCarrierField = value;
        }
    }

    /// <remarks/>
    public ListOfFlightSegmentTypeOperatingCarrier2 OperatingCarrier
    {
        get
        {
            return operatingCarrierField;
        }
        set
        {
            operatingCarrierField = value;
        }
    }

    /// <remarks/>
    public Equipment3 Equipment
    {
        get
        {
            return equipmentField;
        }
        set
        {
            equipmentField = value;
        }
    }

    /// <remarks/>
    public ClassOfService3 ClassOfService
    {
        get
        {
            return classOfServiceField;
        }
        set
        {
            classOfServiceField = value;
        }
    }

    /// <remarks/>
    public FlightDetailType2 FlightDetail
    {
        get
        {
            return flightDetailField;
        }
        set
        {
            flightDetailField = value;
        }
    }

    /// <remarks/>
    public OnTimePerformance3 OnTimePerformance
    {
        get
        {
            return onTimePerformanceField;
        }
        set
        {
            onTimePerformanceField = value;
        }
    }

    /// <remarks/>
    public ListOfFlightSegmentTypeSettlement2 Settlement
    {
        get
        {
            return settlementField;
        }
        set
        {
            settlementField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "ID")]
    public string SegmentKey
    {
        get
        {
            return segmentKeyField;
        }
        set
        {
            segmentKeyField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public bool ConnectInd
    {
        get
        {
            return connectIndField;
        }
        set
        {
            connectIndField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool ConnectIndSpecified
    {
        get
        {
            return connectIndFieldSpecified;
        }
        set
        {
            connectIndFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public bool ElectronicTicketInd
    {
        get
        {
            return electronicTicketIndField;
        }
        set
        {
            electronicTicketIndField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool ElectronicTicketIndSpecified
    {
        get
        {
            return electronicTicketIndFieldSpecified;
        }
        set
        {
            electronicTicketIndFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public bool TicketlessInd
    {
        get
        {
            return ticketlessIndField;
        }
        set
        {
            ticketlessIndField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool TicketlessIndSpecified
    {
        get
        {
            return ticketlessIndFieldSpecified;
        }
        set
        {
            ticketlessIndFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public bool SecureFlight
    {
        get
        {
            return secureFlightField;
        }
        set
        {
            secureFlightField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool SecureFlightSpecified
    {
        get
        {
            return secureFlightFieldSpecified;
        }
        set
        {
            secureFlightFieldSpecified = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public class ListOfFlightSegmentTypeOperatingCarrier2 : OperatingCarrierFlightType2
{
    private Disclosures2 disclosuresField;

    /// <remarks/>
    public Disclosures2 Disclosures
    {
        get
        {
            return disclosuresField;
        }
        set
        {
            disclosuresField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public class ListOfFlightSegmentTypeSettlement2
{
    private string methodField;

    private CurrencyAmountOptType2 interlineSettlementValueField;

    /// <remarks/>
    public string Method
    {
        get
        {
            return methodField;
        }
        set
        {
            methodField = value;
        }
    }

    /// <remarks/>
    public CurrencyAmountOptType2 InterlineSettlementValue
    {
        get
        {
            return interlineSettlementValueField;
        }
        set
        {
            interlineSettlementValueField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ListOfDisclosureType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("ListOfDisclosureType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class ListOfDisclosureType2
{
    private ListOfDisclosureTypeDisclosures2[] disclosuresField;

    /// <remarks/>
    [XmlElement("Disclosures")]
    public ListOfDisclosureTypeDisclosures2[] Disclosures
    {
        get
        {
            return disclosuresField;
        }
        set
        {
            disclosuresField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public class ListOfDisclosureTypeDisclosures2
{
    private DescriptionType2[] descriptionField;

    private string refsField;

    private string listKeyField;

    /// <remarks/>
    [XmlElement("Description")]
    public DescriptionType2[] Description
    {
        get
        {
            return descriptionField;
        }
        set
        {
            descriptionField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "ID")]
    public string ListKey
    {
        get
        {
            return listKeyField;
        }
        set
        {
            listKeyField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ListOfContentSourceType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("ListOfContentSourceType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class ListOfContentSourceType2
{
    private ListOfContentSourceTypeContentSource2[] contentSourceField;

    /// <remarks/>
    [XmlElement("ContentSource")]
    public ListOfContentSourceTypeContentSource2[] ContentSource
    {
        get
        {
            return contentSourceField;
        }
        set
        {
            contentSourceField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public class ListOfContentSourceTypeContentSource2
{
    private string nodePathField;

    private object itemField;

    private string refsField;

    private string listKeyField;

    /// <remarks/>
    public string NodePath
    {
        get
        {
            return nodePathField;
        }
        set
        {
            nodePathField = value;
        }
    }

    /// <remarks/>
    [XmlElement("AirlineID", typeof(AirlineID2))]
    [XmlElement("OtherID", typeof(ListOfContentSourceTypeContentSourceOtherID2))]
    public object? Item
    {
        get
        {
            return itemField;
        }
        set
        {
            itemField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "ID")]
    public string ListKey
    {
        get
        {
            return listKeyField;
        }
        set
        {
            listKeyField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public class ListOfContentSourceTypeContentSourceOtherID2
{
    private string nameField;

    private string valueField;

    /// <remarks/>
    [XmlAttribute]
    public string name
    {
        get
        {
            return nameField;
        }
        set
        {
            nameField = value;
        }
    }

    /// <remarks/>
    [XmlText]
    public string Value
    {
        get
        {
            return valueField;
        }
        set
        {
            valueField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ListOfClassOfServiceType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("ListOfClassOfServiceType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class ListOfClassOfServiceType2
{
    private ListOfClassOfServiceTypeServiceClass2[] serviceClassField;

    /// <remarks/>
    [XmlElement("ServiceClass")]
    public ListOfClassOfServiceTypeServiceClass2[] ServiceClass
    {
        get
        {
            return serviceClassField;
        }
        set
        {
            serviceClassField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public class ListOfClassOfServiceTypeServiceClass2
{
    private string codeField;

    private string marketingNameField;

    private COS_AssocType2 associationsField;

    private string refsField;

    private string listKeyField;

    /// <remarks/>
    public string Code
    {
        get
        {
            return codeField;
        }
        set
        {
            codeField = value;
        }
    }

    /// <remarks/>
    public string MarketingName
    {
        get
        {
            return marketingNameField;
        }
        set
        {
            marketingNameField = value;
        }
    }

    /// <remarks/>
    public COS_AssocType2 Associations
    {
        get
        {
            return associationsField;
        }
        set
        {
            associationsField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "ID")]
    public string ListKey
    {
        get
        {
            return listKeyField;
        }
        set
        {
            listKeyField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "COS_AssocType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("COS_AssocType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class COS_AssocType2 : COS_OtherAssocType2
{
}

/// <remarks/>
[Serializable]
[XmlInclude(typeof(COS_AssocType2))]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "COS_OtherAssocType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("COS_OtherAssocType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class COS_OtherAssocType2
{
    private COS_OtherAssocTypeOtherAssociation2[] otherAssociationField;

    /// <remarks/>
    [XmlElement("OtherAssociation")]
    public COS_OtherAssocTypeOtherAssociation2[] OtherAssociation
    {
        get
        {
            return otherAssociationField;
        }
        set
        {
            otherAssociationField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public class COS_OtherAssocTypeOtherAssociation2
{
    private string typeField;

    private string referenceValueField;

    /// <remarks/>
    public string Type
    {
        get
        {
            return typeField;
        }
        set
        {
            typeField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "IDREF")]
    public string ReferenceValue
    {
        get
        {
            return referenceValueField;
        }
        set
        {
            referenceValueField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ListOfBagDisclosureType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("ListOfBagDisclosureType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class ListOfBagDisclosureType2
{
    private ListOfBagDisclosureTypeBagDisclosure2[] bagDisclosureField;

    /// <remarks/>
    [XmlElement("BagDisclosure")]
    public ListOfBagDisclosureTypeBagDisclosure2[] BagDisclosure
    {
        get
        {
            return bagDisclosureField;
        }
        set
        {
            bagDisclosureField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public class ListOfBagDisclosureTypeBagDisclosure2
{
    private string bagRuleField;

    private Description2[] descriptionsField;

    private BaggageDeterminingCarrierType2 baggageDeterminingCarrierField;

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
    public string BagRule
    {
        get
        {
            return bagRuleField;
        }
        set
        {
            bagRuleField = value;
        }
    }

    /// <remarks/>
    [XmlArrayItem("Description", IsNullable = false)]
    public Description2[] Descriptions
    {
        get
        {
            return descriptionsField;
        }
        set
        {
            descriptionsField = value;
        }
    }

    /// <remarks/>
    public BaggageDeterminingCarrierType2 BaggageDeterminingCarrier
    {
        get
        {
            return baggageDeterminingCarrierField;
        }
        set
        {
            baggageDeterminingCarrierField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "ID")]
    public string ListKey
    {
        get
        {
            return listKeyField;
        }
        set
        {
            listKeyField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public bool CheckInTFC_ApplicableInd
    {
        get
        {
            return checkInTFC_ApplicableIndField;
        }
        set
        {
            checkInTFC_ApplicableIndField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool CheckInTFC_ApplicableIndSpecified
    {
        get
        {
            return checkInTFC_ApplicableIndFieldSpecified;
        }
        set
        {
            checkInTFC_ApplicableIndFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public bool DeferralInd
    {
        get
        {
            return deferralIndField;
        }
        set
        {
            deferralIndField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool DeferralIndSpecified
    {
        get
        {
            return deferralIndFieldSpecified;
        }
        set
        {
            deferralIndFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string CommercialAgreementID
    {
        get
        {
            return commercialAgreementIDField;
        }
        set
        {
            commercialAgreementIDField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public bool FixedPrePaidInd
    {
        get
        {
            return fixedPrePaidIndField;
        }
        set
        {
            fixedPrePaidIndField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool FixedPrePaidIndSpecified
    {
        get
        {
            return fixedPrePaidIndFieldSpecified;
        }
        set
        {
            fixedPrePaidIndFieldSpecified = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "DataListType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("DataListType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
public class DataListType3
{
    private BagDisclosureList2 bagDisclosureListField;

    private DataListTypeBaggageAllowance2[] baggageAllowanceListField;

    private ClassOfServiceList2 classOfServiceListField;

    private ContentSourceList2 contentSourceListField;

    private DataListTypeDescriptionList2 descriptionListField;

    private DisclosureList2 disclosureListField;

    private FareListFareGroup2[] fareListField;

    private ListOfFlightSegmentType2[] flightSegmentListField;

    private DataListTypeFlight2[] flightListField;

    private OriginDestination2[] originDestinationListField;

    private InstructionsList2 instructionsListField;

    private MediaList2 mediaListField;

    private PenaltyList2 penaltyListField;

    private PriceClassList2 priceClassListField;

    private ServiceBundleList2 serviceBundleListField;

    private ServiceDetailType2[] serviceListField;

    private TermsList2 termsListField;

    /// <remarks/>
    public BagDisclosureList2? BagDisclosureList
    {
        get
        {
            return bagDisclosureListField;
        }
        set
        {
            bagDisclosureListField = value;
        }
    }

    /// <remarks/>
    [XmlArrayItem("BaggageAllowance", IsNullable = false)]
    public DataListTypeBaggageAllowance2[]? BaggageAllowanceList
    {
        get
        {
            return baggageAllowanceListField;
        }
        set
        {
            baggageAllowanceListField = value;
        }
    }

    /// <remarks/>
    public ClassOfServiceList2? ClassOfServiceList
    {
        get
        {
            return classOfServiceListField;
        }
        set
        {
            classOfServiceListField = value;
        }
    }

    /// <remarks/>
    public ContentSourceList2? ContentSourceList
    {
        get
        {
            return contentSourceListField;
        }
        set
        {
            contentSourceListField = value;
        }
    }

    /// <remarks/>
    public DataListTypeDescriptionList2? DescriptionList
    {
        get
        {
            return descriptionListField;
        }
        set
        {
            descriptionListField = value;
        }
    }

    /// <remarks/>
    public DisclosureList2? DisclosureList
    {
        get
        {
            return disclosureListField;
        }
        set
        {
            disclosureListField = value;
        }
    }

    /// <remarks/>
    [XmlArrayItem("FareGroup", IsNullable = false)]
    public FareListFareGroup2[] FareList
    {
        get
        {
            return fareListField;
        }
        set
        {
            fareListField = value;
        }
    }

    /// <remarks/>
    [XmlArrayItem("FlightSegment", IsNullable = false)]
    public ListOfFlightSegmentType2[] FlightSegmentList
    {
        get
        {
            return flightSegmentListField;
        }
        set
        {
            flightSegmentListField = value;
        }
    }

    /// <remarks/>
    [XmlArrayItem("Flight", IsNullable = false)]
    public DataListTypeFlight2[]? FlightList
    {
        get
        {
            return flightListField;
        }
        set
        {
            flightListField = value;
        }
    }

    /// <remarks/>
    [XmlArrayItem("OriginDestination", IsNullable = false)]
    public OriginDestination2[]? OriginDestinationList
    {
        get
        {
            return originDestinationListField;
        }
        set
        {
            originDestinationListField = value;
        }
    }

    /// <remarks/>
    public InstructionsList2? InstructionsList
    {
        get
        {
            return instructionsListField;
        }
        set
        {
            instructionsListField = value;
        }
    }

    /// <remarks/>
    public MediaList2? MediaList
    {
        get
        {
            return mediaListField;
        }
        set
        {
            mediaListField = value;
        }
    }

    /// <remarks/>
    public PenaltyList2? PenaltyList
    {
        get
        {
            return penaltyListField;
        }
        set
        {
            penaltyListField = value;
        }
    }

    /// <remarks/>
    public PriceClassList2? PriceClassList
    {
        get
        {
            return priceClassListField;
        }
        set
        {
            priceClassListField = value;
        }
    }

    /// <remarks/>
    public ServiceBundleList2? ServiceBundleList
    {
        get
        {
            return serviceBundleListField;
        }
        set
        {
            serviceBundleListField = value;
        }
    }

    /// <remarks/>
    [XmlArrayItem("Service", IsNullable = false)]
    public ServiceDetailType2[] ServiceList
    {
        get
        {
            return serviceListField;
        }
        set
        {
            serviceListField = value;
        }
    }

    /// <remarks/>
    public TermsList2 TermsList
    {
        get
        {
            return termsListField;
        }
        set
        {
            termsListField = value;
        }
    }
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[XmlRoot("BagDisclosureList", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
public class BagDisclosureList2 : ListOfBagDisclosureType2
{
}
