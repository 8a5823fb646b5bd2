namespace webservices.syrotec
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum FareAmountType4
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
