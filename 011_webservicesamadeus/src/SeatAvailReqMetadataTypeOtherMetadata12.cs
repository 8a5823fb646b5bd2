using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class SeatAvailReqMetadataTypeOtherMetadata12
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
}
