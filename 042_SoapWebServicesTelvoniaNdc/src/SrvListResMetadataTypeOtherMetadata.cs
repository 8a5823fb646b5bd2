using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [DesignerCategory("code")]
    public class SrvListResMetadataTypeOtherMetadata
    {
        private object itemField;
        [XmlElement("AddressMetadatas", typeof(AddressMetadatas13))]
        [XmlElement("AircraftMetadatas", typeof(AircraftMetadatas13))]
        [XmlElement("AirportMetadatas", typeof(AirportMetadatas13))]
        [XmlElement("CityMetadatas", typeof(CityMetadatas13))]
        [XmlElement("CodesetMetadatas", typeof(CodesetMetadatas13))]
        [XmlElement("ContactMetadatas", typeof(ContactMetadatas12))]
        [XmlElement("CountryMetadatas", typeof(CountryMetadatas12))]
        [XmlElement("CurrencyMetadatas", typeof(CurrencyMetadatas13))]
        [XmlElement("DescriptionMetadatas", typeof(DescriptionMetadatas13))]
        [XmlElement("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas13))]
        [XmlElement("LanguageMetadatas", typeof(LanguageMetadatas13))]
        [XmlElement("PaymentCardMetadatas", typeof(PaymentCardMetadatas13))]
        [XmlElement("PaymentFormMetadatas", typeof(PaymentFormMetadatas13))]
        [XmlElement("PriceMetadatas", typeof(PriceMetadatas13))]
        [XmlElement("RuleMetadatas", typeof(RuleMetadatas13))]
        [XmlElement("StateProvMetadatas", typeof(StateProvMetadatas13))]
        [XmlElement("ZoneMetadatas", typeof(ZoneMetadatas13))]
        public object Item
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
}
