namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum CommissionTypeStatusType
    {

        /// <remarks/>
        Full,

        /// <remarks/>
        Partial,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Non-paying")]
        Nonpaying,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("No-show")]
        Noshow,

        /// <remarks/>
        Adjustment,

        /// <remarks/>
        Commissionable,
    }
}
