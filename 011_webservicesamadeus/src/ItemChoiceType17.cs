namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum ItemChoiceType17
    {

        /// <remarks/>
        Aggregator,

        /// <remarks/>
        Corporation,

        /// <remarks/>
        EnabledSystem,

        /// <remarks/>
        MarketingCarrier,

        /// <remarks/>
        ORA,

        /// <remarks/>
        OperatingCarrier,

        /// <remarks/>
        POA,

        /// <remarks/>
        RetailPartner,

        /// <remarks/>
        TravelAgency,
    }
}
