namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class SenderType2
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType2))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType2))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType2))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType3))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType3))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType3))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType3))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType2))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType2))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType17 ItemElementName;
    }
}
