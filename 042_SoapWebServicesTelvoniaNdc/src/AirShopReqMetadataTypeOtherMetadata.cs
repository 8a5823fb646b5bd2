/*
 * Holds exactly one metadata collection, chosen from sixteen container kinds, in a single
 * object-typed Item property.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
public class AirShopReqMetadataTypeOtherMetadata
{
    /// <summary>
    /// The element name is picked from Item's runtime type, so Item should hold one of the listed
    /// container classes; any other type has no element name to map to. After reading, callers test
    /// Item's type to learn which collection arrived. For example, an AddressMetadatas instance is
    /// written as an AddressMetadatas element.
    /// </summary>
    [XmlElement("AddressMetadatas", typeof(AddressMetadatas))]
    [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas))]
    [XmlElement("AirportMetadatas", typeof(AirportMetadatas))]
    [XmlElement("CityMetadatas", typeof(CityMetadatas))]
    [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas))]
    [XmlElement("ContactMetadatas", typeof(ContactMetadatas))]
    [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas))]
    [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas))]
    [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas))]
    [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas))]
    [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas))]
    [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas))]
    [XmlElement("PriceMetadatas", typeof(PriceMetadatas))]
    [XmlElement("RuleMetadatas", typeof(RuleMetadatas))]
    [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas))]
    [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas))]
    public object Item { get; set; }
}
