namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum FareAmountType3
    {

        /// <remarks/>
        ADC,

        /// <remarks/>
        Bulk,

        /// <remarks/>
        IT,

        /// <remarks/>
        NOADC,
    }
}
