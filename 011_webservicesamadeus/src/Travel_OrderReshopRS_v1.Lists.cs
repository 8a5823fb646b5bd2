using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class OrdChangeMetadataTypeOtherMetadata8
    {

        [XmlElement("AddressMetadatas", typeof(AddressMetadatas8))]
        [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas8))]
        [XmlElement("AirportMetadatas", typeof(AirportMetadatas8))]
        [XmlElement("CityMetadatas", typeof(CityMetadatas8))]
        [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas8))]
        [XmlElement("ContactMetadatas", typeof(ContactMetadatas8))]
        [XmlElement("ContentMetadatas", typeof(ContentMetadatas8))]
        [XmlElement("CountryMetadatas", typeof(CountryMetadatas8))]
        [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas8))]
        [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas8))]
        [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas8))]
        [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas8))]
        [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas8))]
        [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas8))]
        [XmlElement("PriceMetadatas", typeof(PriceMetadatas8))]
        [XmlElement("RuleMetadatas", typeof(RuleMetadatas8))]
        [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas8))]
        [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas8))]
        public object Item;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BaggageAllowanceListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("BaggageAllowanceListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class BaggageAllowanceListType5
    {

        [XmlElement("BaggageAllowance")]
        public BaggageAllowanceType6[] BaggageAllowance;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BaggageDisclosureListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("BaggageDisclosureListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class BaggageDisclosureListType5
    {

        [XmlElement("BaggageDisclosure")]
        public BaggageDisclosureType5[] BaggageDisclosure;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BoardingGateType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("BoardingGateType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class BoardingGateType6
    {

        [XmlElement(DataType = "token")]
        public string BoardingGateID;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("CityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class CityType7
    {

        [XmlElement(DataType = "token")]
        public string CityName;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ContactInfoListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("ContactInfoListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class ContactInfoListType5
    {

        [XmlElement("ContactInfo")]
        public ContactInfoType8[] ContactInfo;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DescListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("DescListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class DescListType1
    {

        [XmlElement("Desc")]
        public DescType6[] Desc;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DisclosureListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("DisclosureListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class DisclosureListType1
    {

        [XmlElement("Disclosure")]
        public DisclosureType5[] Disclosure;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FareListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("FareListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class FareListType1
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "JourneyListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("JourneyListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class JourneyListType5
    {

        [XmlElement("PaxJourney")]
        public PaxJourneyType6[] PaxJourney;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "LoyaltyProgramType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("LoyaltyProgramType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class LoyaltyProgramType9
    {

        [XmlElement(DataType = "token")]
        public string ProgramCode;

        [XmlElement(DataType = "token")]
        public string ProgramName;

        [XmlElement(DataType = "token")]
        public string ProviderName;

        [XmlElement(DataType = "anyURI")]
        public string URL;

        public AllianceType6 Alliance;

        public CarrierType7 Carrier;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MediaListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("MediaListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class MediaListType5
    {

        [XmlElement("Media")]
        public MediaType6[] Media;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MessageDocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("MessageDocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class MessageDocType8
    {

        [XmlElement(DataType = "token")]
        public string Name;

        public decimal RefVersionNumber;

        [XmlIgnore()]
        public bool RefVersionNumberSpecified;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class MessageParametersType
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OfferAssocationsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("OfferAssocationsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class OfferAssocationsType1
    {

        [XmlElement(DataType = "token")]
        public string OfferRefID;

        [XmlElement(DataType = "token")]
        public string OwnerRefCode;

        [XmlElement(DataType = "token")]
        public string ResponseRefID;

        [XmlElement("OfferItemRefID", DataType = "token")]
        public string[] OfferItemRefID;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OriginDestListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("OriginDestListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class OriginDestListType5
    {

        [XmlElement("OriginDest")]
        public OriginDestType6[] OriginDest;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OtherPaymentMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("OtherPaymentMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class OtherPaymentMethodType4
    {

        [XmlElement("Remark")]
        public RemarkType6[] Remark;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PaxLegType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("PaxLegType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class PaxLegType1
    {

        public DatedOperatingLegType6 DatedOperatingLeg;

        [XmlAttribute(DataType = "token")]
        public string PaxLegID;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PaxListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("PaxListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class PaxListType5
    {

        [XmlElement("Pax")]
        public PaxType6[] Pax;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PenaltyListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("PenaltyListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class PenaltyListType1
    {

        [XmlElement("Penalty")]
        public PenaltyType2[] Penalty;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PriceClassListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("PriceClassListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class PriceClassListType5
    {

        [XmlElement("PriceClass")]
        public PriceClassType6[] PriceClass;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PriceVarianceRuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("PriceVarianceRuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class PriceVarianceRuleType1
    {

        [XmlElement(DataType = "token")]
        public string RuleID;

        [XmlElement(DataType = "token")]
        public string RuleName;

        public AmountType9 AcceptableVarianceAmount;

        public decimal AcceptableVariancePercent;

        [XmlIgnore()]
        public bool AcceptableVariancePercentSpecified;

        [XmlElement(DataType = "duration")]
        public string EffectivePeriod;

        [XmlElement(DataType = "token")]
        public string OwnerName;

        [XmlElement("Remark")]
        public RemarkType6[] Remark;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "RBD_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("RBD_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class RBD_Type3
    {

        public string RBD_Code;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SeatProfileListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("SeatProfileListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class SeatProfileListType5
    {

        [XmlElement("SeatProfile")]
        public SeatProfileType6[] SeatProfile;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SegmentListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("SegmentListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class SegmentListType5
    {

        [XmlElement("PaxSegment")]
        public PaxSegmentType6[] PaxSegment;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ServiceDefinitionListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("ServiceDefinitionListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class ServiceDefinitionListType5
    {

        [XmlElement("ServiceDefinition")]
        public ServiceDefinitionType5[] ServiceDefinition;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "StationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("StationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class StationType4
    {

        public string IATA_LocationCode;

        [XmlElement(DataType = "token")]
        public string StationName;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TerminalType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("TerminalType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class TerminalType6
    {

        [XmlElement(DataType = "token")]
        public string TerminalName;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TermsListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("TermsListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
    public partial class TermsListType1
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [XmlRoot("AugmentationPoint", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable = false)]
    public partial class AugmentationPoint9 : AugPointInfoType9
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AugPointInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class AugPointInfoType9
    {

        [XmlElement("AugPoint")]
        public AugPointType9[] AugPoint;

        public AugPointListType9 Lists;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AugPointType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class AugPointType9
    {

        [XmlAnyElement]
        public XmlElement Any;

        [XmlAttribute(DataType = "token")]
        public string Key;

        [XmlAttribute]
        public string Owner;

        [XmlAttribute(DataType = "integer")]
        public string Seq;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AugPointListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class AugPointListType9 : ListBaseType9
    {

        [XmlElement("List")]
        public AugPointListTypeList9[] List;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class AugPointListTypeList9
    {

        [XmlElement("AugPointAssoc")]
        public AugPointListTypeListAugPointAssoc9[] AugPointAssoc;

        [XmlArrayItem("NamedAssoc", IsNullable = false)]
        public NamedAssocTypeNamedAssoc9[] NamedAssocs;

        [XmlAttribute(DataType = "token")]
        public string ListKey;

        [XmlAttribute]
        public string ListName;

        [XmlAttribute]
        public string Owner;

        [XmlAttribute(DataType = "integer")]
        public string Seq;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class AugPointListTypeListAugPointAssoc9
    {

        [XmlAttribute(DataType = "token")]
        public string KeyRef;

        [XmlAttribute]
        public string Owner;

        [XmlAttribute(DataType = "integer")]
        public string Seq;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class NamedAssocTypeNamedAssoc9
    {

        [XmlElement("Group")]
        public NamedAssocTypeNamedAssocGroup9[] Group;

        [XmlElement("List")]
        public NamedAssocTypeNamedAssocList9[] List;

        [XmlElement("UniqueKeyID")]
        public NamedAssocTypeNamedAssocUniqueKeyID9[] UniqueKeyID;

        [XmlAttribute]
        public string Target;

        [XmlAttribute(DataType = "token")]
        public string KeyRef;

        [XmlAttribute]
        public string From;

        [XmlAttribute(DataType = "integer")]
        public string Seq;
    }
}
