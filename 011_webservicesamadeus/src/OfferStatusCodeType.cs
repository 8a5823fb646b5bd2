namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum OfferStatusCodeType
    {

        /// <remarks/>
        EXPIRED,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IN PROGRESS")]
        INPROGRESS,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT CLAIMED")]
        NOTCLAIMED,

        /// <remarks/>
        REMOVED,

        /// <remarks/>
        REQUESTED,
    }
}
