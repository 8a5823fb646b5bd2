namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum CouponPurposeListType
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }
}
