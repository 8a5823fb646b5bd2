#pragma warning disable 1591

namespace webservices.amadeus {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class FltPriceReqMetadataTypeOtherMetadata8 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("ContentMetadatas", typeof(ContentMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas8))]
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas8))]
        public object Item;
    }
}

#pragma warning restore 1591
