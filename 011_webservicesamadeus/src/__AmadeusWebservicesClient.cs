using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class V172_OfferItemTypeTotalPriceDetail24
    {

        public V172_OfferItemTypeTotalPriceDetailTotalAmount12 TotalAmount;
        public CurrencyAmountOptType12 BaseAmount;
        public FareFiledIn12 FareFiledIn;
        public V172_DiscountType12 Discount;
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType22[] Surcharges;
        public TaxDetailType12 Taxes;
        public TaxExemption12 TaxExemption;
        [XmlElement("AwardPricing", typeof(AwardPriceUnitType12))]
        [XmlElement("CombinationPricing", typeof(CombinationPriceType12))]
        public object Item;
        public V172_OfferItemTypeTotalPriceDetailFees12 Fees;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class V172_OfferItemTypeTotalPriceDetailTotalAmount12
    {

        [XmlElement("AwardPricing", typeof(AwardPricing12))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing12))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice12))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice12))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice12))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class V172_OfferItemTypeService12
    {
        [XmlElement("PassengerRefs", DataType="token")]
        public string[] PassengerRefs;
        [XmlElement(DataType="token")]
        public string ServiceRef;
        [XmlElement("FlightRefs", typeof(string), DataType="token")]
        [XmlElement("SelectedSeat", typeof(V172_OfferItemTypeServiceSelectedSeat12))]
        [XmlElement("ServiceDefinitionRef", typeof(V172_OfferItemTypeServiceServiceDefinitionRef12))]
        public object[] Items;
        [XmlAttribute(DataType="token")]
        public string ServiceID;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class V172_OfferItemTypeServiceServiceDefinitionRef12
    {

        [XmlAttribute(DataType="token")]
        public string SegmentRefs;
        [XmlText(DataType="token")]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="OrdViewMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRootAttribute("OrdViewMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class OrdViewMetadataType22
    {
        [XmlElement("PassengerMetadata")]
        public PassengerMetadata12[] PassengerMetadata;
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable = false)]
        public OrdViewMetadataTypeOtherMetadata12[] Other;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class OrdViewMetadataTypeOtherMetadata12
    {

        [XmlElement("AddressMetadatas", typeof(AddressMetadatas12))]
        [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas12))]
        [XmlElement("AirportMetadatas", typeof(AirportMetadatas12))]
        [XmlElement("CityMetadatas", typeof(CityMetadatas12))]
        [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas12))]
        [XmlElement("ContactMetadatas", typeof(ContactMetadatas12))]
        [XmlElement("ContentMetadatas", typeof(ContentMetadatas12))]
        [XmlElement("CountryMetadatas", typeof(CountryMetadatas12))]
        [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas12))]
        [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas12))]
        [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas12))]
        [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas12))]
        [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas12))]
        [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas12))]
        [XmlElement("PriceMetadatas", typeof(PriceMetadatas12))]
        [XmlElement("RuleMetadatas", typeof(RuleMetadatas12))]
        [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas12))]
        [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas12))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AirShopResMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRootAttribute("AirShopResMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class AirShopResMetadataType22
    {

        public AirShopResMetadataTypeShopping12 Shopping;
        public AirShopResMetadataTypePassenger12 Passenger;
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable = false)]
        public AirShopResMetadataTypeOtherMetadata12[] Other;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class AirShopResMetadataTypeOtherMetadata12
    {

        [XmlElement("AddressMetadatas", typeof(AddressMetadatas12))]
        [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas12))]
        [XmlElement("AirportMetadatas", typeof(AirportMetadatas12))]
        [XmlElement("CityMetadatas", typeof(CityMetadatas12))]
        [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas12))]
        [XmlElement("ContactMetadatas", typeof(ContactMetadatas12))]
        [XmlElement("CountryMetadatas", typeof(CountryMetadatas12))]
        [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas12))]
        [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas12))]
        [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas12))]
        [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas12))]
        [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas12))]
        [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas12))]
        [XmlElement("PriceMetadatas", typeof(PriceMetadatas12))]
        [XmlElement("RuleMetadatas", typeof(RuleMetadatas12))]
        [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas12))]
        [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas12))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="FltPriceReqMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRootAttribute("FltPriceReqMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class FltPriceReqMetadataType22
    {

        public FltPriceReqMetadataTypeShopping12 Shopping;
        public FltPriceReqMetadataTypePassenger12 Passenger;
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable = false)]
        public FltPriceReqMetadataTypeOtherMetadata12[] Other;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class FltPriceReqMetadataTypeOtherMetadata12
    {

        [XmlElement("AddressMetadatas", typeof(AddressMetadatas12))]
        [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas12))]
        [XmlElement("AirportMetadatas", typeof(AirportMetadatas12))]
        [XmlElement("CityMetadatas", typeof(CityMetadatas12))]
        [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas12))]
        [XmlElement("ContentMetadatas", typeof(ContentMetadatas12))]
        [XmlElement("CountryMetadatas", typeof(CountryMetadatas12))]
        [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas12))]
        [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas12))]
        [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas12))]
        [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas12))]
        [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas12))]
        [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas12))]
        [XmlElement("PriceMetadatas", typeof(PriceMetadatas12))]
        [XmlElement("RuleMetadatas", typeof(RuleMetadatas12))]
        [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas12))]
        [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas12))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="FltPriceResMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRootAttribute("FltPriceResMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class FltPriceResMetadataType22
    {

        public FltPriceResMetadataTypeShopping12 Shopping;
        public FltPriceResMetadataTypeTraveler12 Traveler;
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable = false)]
        public FltPriceResMetadataTypeOtherMetadata12[] Other;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class FltPriceResMetadataTypeOtherMetadata12
    {

        [XmlElement("AddressMetadatas", typeof(AddressMetadatas12))]
        [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas12))]
        [XmlElement("AirportMetadatas", typeof(AirportMetadatas12))]
        [XmlElement("CityMetadatas", typeof(CityMetadatas12))]
        [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas12))]
        [XmlElement("ContactMetadatas", typeof(ContactMetadatas12))]
        [XmlElement("CountryMetadatas", typeof(CountryMetadatas12))]
        [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas12))]
        [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas12))]
        [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas12))]
        [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas12))]
        [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas12))]
        [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas12))]
        [XmlElement("PriceMetadatas", typeof(PriceMetadatas12))]
        [XmlElement("RuleMetadatas", typeof(RuleMetadatas12))]
        [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas12))]
        [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas12))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ItinReshopMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRootAttribute("ItinReshopMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class ItinReshopMetadataType22
    {
        [XmlElement("PassengerMetadata")]
        public PassengerMetadata12[] PassengerMetadata;
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable = false)]
        public ItinReshopMetadataTypeOtherMetadata12[] Other;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class ItinReshopMetadataTypeOtherMetadata12
    {

        [XmlElement("AddressMetadatas", typeof(AddressMetadatas12))]
        [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas12))]
        [XmlElement("AirportMetadatas", typeof(AirportMetadatas12))]
        [XmlElement("CityMetadatas", typeof(CityMetadatas12))]
        [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas12))]
        [XmlElement("ContactMetadatas", typeof(ContactMetadatas12))]
        [XmlElement("ContentMetadatas", typeof(ContentMetadatas12))]
        [XmlElement("CountryMetadatas", typeof(CountryMetadatas12))]
        [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas12))]
        [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas12))]
        [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas12))]
        [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas12))]
        [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas12))]
        [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas12))]
        [XmlElement("PriceMetadatas", typeof(PriceMetadatas12))]
        [XmlElement("RuleMetadatas", typeof(RuleMetadatas12))]
        [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas12))]
        [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas12))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="SrvListResMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRootAttribute("SrvListResMetadataType", Namespace=
    "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class SrvListResMetadataType22
    {

        public SrvListResMetadataTypeShopping12 Shopping;
        public SrvListResMetadataTypePassenger12 Passenger;
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable = false)]
        public SrvListResMetadataTypeOtherMetadata12[] Other;
    }
}
