namespace webservices.syrotec
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum CustomerTypeMaritalStatus
    {

        /// <remarks/>
        Annulled,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Co-habitating")]
        Cohabitating,

        /// <remarks/>
        Divorced,

        /// <remarks/>
        Engaged,

        /// <remarks/>
        Married,

        /// <remarks/>
        Separated,

        /// <remarks/>
        Single,

        /// <remarks/>
        Widowed,

        /// <remarks/>
        Unknown,
    }
}
