using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(
        TypeName = "ALaCarteV172_OfferItemType",
        Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot(
            "ALaCarteV172_OfferItemType",
            Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1",
            IsNullable = true)]
    public class ALaCarteV172_OfferItemType2
    {
        public ALaCarteV172_OfferItemTypeEligibility2 Eligibility;
        public ALaCarteV172_OfferItemTypeUnitPriceDetail4 UnitPriceDetail;
        public ALaCarteV172_OfferItemTypeService2 Service;
        [XmlAttribute(DataType = "token")]
        public string OfferItemID;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class ALaCarteV172_OfferItemTypeEligibility2
    {
        [XmlElement("PassengerRefs")]
        public ALaCarteV172_OfferItemTypeEligibilityPassengerRefs2[] PassengerRefs;
        [XmlElement("SegmentRefs")]
        public ALaCarteV172_OfferItemTypeEligibilitySegmentRefs2[] SegmentRefs;
        [XmlElement("PriceClassRefs", DataType = "token")]
        public string[] PriceClassRefs;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class ALaCarteV172_OfferItemTypeEligibilityPassengerRefs2
    {
        [XmlAttribute()]
        public bool AnyPassengerInd;
        [XmlIgnore()]
        public bool AnyPassengerIndSpecified;
        [XmlText(DataType = "token")]
        public string Value;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class ALaCarteV172_OfferItemTypeEligibilitySegmentRefs2
    {
        [XmlAttribute()]
        public bool AnySegmentInd;
        [XmlIgnore()]
        public bool AnySegmentIndSpecified;
        [XmlText(DataType = "token")]
        public string Value;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class ALaCarteV172_OfferItemTypeUnitPriceDetail4
    {
        public ALaCarteV172_OfferItemTypeUnitPriceDetailTotalAmount2 TotalAmount;
        public CurrencyAmountOptType2 BaseAmount;
        public FareFiledIn2 FareFiledIn;
        public V172_DiscountType2 Discount;
        [XmlArrayItem("Surcharge", IsNullable = false)]
        public FeeSurchargeType3[] Surcharges;
        public TaxDetailType2 Taxes;
        public TaxExemption2 TaxExemption;
        [XmlElement("AwardPricing", typeof(AwardPriceUnitType2))]
        [XmlElement("CombinationPricing", typeof(CombinationPriceType2))]
        public object Item;
        public ALaCarteV172_OfferItemTypeUnitPriceDetailFees2 Fees;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class ALaCarteV172_OfferItemTypeUnitPriceDetailTotalAmount2
    {
        [XmlElement("AwardPricing", typeof(AwardPricing2))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing2))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice2))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice2))]
        public object Item;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class ALaCarteV172_OfferItemTypeService2
    {
        [XmlElement(DataType = "token")]
        public string ServiceRef;
        [XmlElement(DataType = "token")]
        public string ServiceDefinitionRef;
        [XmlAttribute(DataType = "token")]
        public string ServiceID;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(
        TypeName = "V172_OfferItemType",
        Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot(
            "V172_OfferItemType",
            Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1",
            IsNullable = true)]
    public class V172_OfferItemType2
    {
        public V172_OfferItemTypeTotalPriceDetail4 TotalPriceDetail;
        [XmlElement("Service")]
        public V172_OfferItemTypeService2[] Service;
        [XmlElement("FareDetail")]
        public FareDetailType2[] FareDetail;
        [XmlAttribute(DataType = "token")]
        public string OfferItemID;
        [XmlAttribute()]
        public bool MandatoryInd;
        [XmlIgnore()]
        public bool MandatoryIndSpecified;
        [XmlAttribute()]
        public bool ModificationProhibitedInd;
        [XmlIgnore()]
        public bool ModificationProhibitedIndSpecified;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class V172_OfferItemTypeTotalPriceDetail4
    {
        public V172_OfferItemTypeTotalPriceDetailTotalAmount2 TotalAmount;
        public CurrencyAmountOptType2 BaseAmount;
        public FareFiledIn2 FareFiledIn;
        public V172_DiscountType2 Discount;
        [XmlArrayItem("Surcharge", IsNullable = false)]
        public FeeSurchargeType3[] Surcharges;
        public TaxDetailType2 Taxes;
        public TaxExemption2 TaxExemption;
        [XmlElement("AwardPricing", typeof(AwardPriceUnitType2))]
        [XmlElement("CombinationPricing", typeof(CombinationPriceType2))]
        public object Item;
        public V172_OfferItemTypeTotalPriceDetailFees2 Fees;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class V172_OfferItemTypeTotalPriceDetailTotalAmount2
    {
        [XmlElement("AwardPricing", typeof(AwardPricing2))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing2))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice2))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice2))]
        public object Item;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class V172_OfferItemTypeService2
    {
        [XmlElement("PassengerRefs", DataType = "token")]
        public string[] PassengerRefs;
        [XmlElement(DataType = "token")]
        public string ServiceRef;
        [XmlElement("FlightRefs", typeof(string), DataType = "token")]
        [XmlElement("SelectedSeat", typeof(V172_OfferItemTypeServiceSelectedSeat2))]
        [XmlElement("ServiceDefinitionRef", typeof(V172_OfferItemTypeServiceServiceDefinitionRef2))]
        public object[] Items;
        [XmlAttribute(DataType = "token")]
        public string ServiceID;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class V172_OfferItemTypeServiceServiceDefinitionRef2
    {
        [XmlAttribute(DataType = "token")]
        public string SegmentRefs;
        [XmlText(DataType = "token")]
        public string Value;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(
        TypeName = "OrdViewMetadataType",
        Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot(
            "OrdViewMetadataType",
            Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1",
            IsNullable = true)]
    public class OrdViewMetadataType3
    {
        [XmlElement("PassengerMetadata")]
        public PassengerMetadata2[] PassengerMetadata;
        [XmlArrayItem("OtherMetadata", IsNullable = false)]
        public OrdViewMetadataTypeOtherMetadata2[] Other;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class OrdViewMetadataTypeOtherMetadata2
    {
        [XmlElement("AddressMetadatas", typeof(AddressMetadatas2))]
        [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas2))]
        [XmlElement("AirportMetadatas", typeof(AirportMetadatas2))]
        [XmlElement("CityMetadatas", typeof(CityMetadatas2))]
        [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas2))]
        [XmlElement("ContactMetadatas", typeof(ContactMetadatas2))]
        [XmlElement("ContentMetadatas", typeof(ContentMetadatas2))]
        [XmlElement("CountryMetadatas", typeof(CountryMetadatas2))]
        [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas2))]
        [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas2))]
        [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas2))]
        [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas2))]
        [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas2))]
        [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas2))]
        [XmlElement("PriceMetadatas", typeof(PriceMetadatas2))]
        [XmlElement("RuleMetadatas", typeof(RuleMetadatas2))]
        [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas2))]
        [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas2))]
        public object Item;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(
        TypeName = "AirShopResMetadataType",
        Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot(
            "AirShopResMetadataType",
            Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1",
            IsNullable = true)]
    public class AirShopResMetadataType3
    {
        public AirShopResMetadataTypeShopping2 Shopping;
        public AirShopResMetadataTypePassenger2 Passenger;
        [XmlArrayItem("OtherMetadata", IsNullable = false)]
        public AirShopResMetadataTypeOtherMetadata2[] Other;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class AirShopResMetadataTypeOtherMetadata2
    {
        [XmlElement("AddressMetadatas", typeof(AddressMetadatas2))]
        [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas2))]
        [XmlElement("AirportMetadatas", typeof(AirportMetadatas2))]
        [XmlElement("CityMetadatas", typeof(CityMetadatas2))]
        [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas2))]
        [XmlElement("ContactMetadatas", typeof(ContactMetadatas2))]
        [XmlElement("CountryMetadatas", typeof(CountryMetadatas2))]
        [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas2))]
        [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas2))]
        [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas2))]
        [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas2))]
        [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas2))]
        [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas2))]
        [XmlElement("PriceMetadatas", typeof(PriceMetadatas2))]
        [XmlElement("RuleMetadatas", typeof(RuleMetadatas2))]
        [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas2))]
        [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas2))]
        public object Item;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(
        TypeName = "FltPriceReqMetadataType",
        Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot(
            "FltPriceReqMetadataType",
            Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1",
            IsNullable = true)]
    public class FltPriceReqMetadataType3
    {
        public FltPriceReqMetadataTypeShopping2 Shopping;
        public FltPriceReqMetadataTypePassenger2 Passenger;
        [XmlArrayItem("OtherMetadata", IsNullable = false)]
        public FltPriceReqMetadataTypeOtherMetadata2[] Other;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class FltPriceReqMetadataTypeOtherMetadata2
    {
        [XmlElement("AddressMetadatas", typeof(AddressMetadatas2))]
        [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas2))]
        [XmlElement("AirportMetadatas", typeof(AirportMetadatas2))]
        [XmlElement("CityMetadatas", typeof(CityMetadatas2))]
        [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas2))]
        [XmlElement("ContentMetadatas", typeof(ContentMetadatas2))]
        [XmlElement("CountryMetadatas", typeof(CountryMetadatas2))]
        [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas2))]
        [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas2))]
        [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas2))]
        [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas2))]
        [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas2))]
        [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas2))]
        [XmlElement("PriceMetadatas", typeof(PriceMetadatas2))]
        [XmlElement("RuleMetadatas", typeof(RuleMetadatas2))]
        [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas2))]
        [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas2))]
        public object Item;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(
        TypeName = "FltPriceResMetadataType",
        Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot(
            "FltPriceResMetadataType",
            Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1",
            IsNullable = true)]
    public class FltPriceResMetadataType3
    {
        public FltPriceResMetadataTypeShopping2 Shopping;
        public FltPriceResMetadataTypeTraveler2 Traveler;
        [XmlArrayItem("OtherMetadata", IsNullable = false)]
        public FltPriceResMetadataTypeOtherMetadata2[] Other;
    }
}
