namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    public enum RatePeriodSimpleType
    {
        /// <remarks/>
        Hourly,

        /// <remarks/>
        Daily,

        /// <remarks/>
        Weekly,

        /// <remarks/>
        Monthly,

        /// <remarks/>
        WeekendDay,

        /// <remarks/>
        Other,

        Package,

        Bundle,

        /// <remarks/>
        Total,
    }
}
