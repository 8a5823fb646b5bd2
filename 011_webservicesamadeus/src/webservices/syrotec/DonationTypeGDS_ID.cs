namespace webservices.syrotec
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum DonationTypeGDS_ID
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W,

        /// <remarks/>
        WE,

        /// <remarks/>
        WS,

        /// <remarks/>
        MF,

        /// <remarks/>
        ZZ,
    }
}
