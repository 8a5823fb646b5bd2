namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    public enum PreferenceLevel
    {
        /// <remarks/>
        Only,

        /// <remarks/>
        Unacceptable,

        /// <remarks/>
        Preferred,

        /// <remarks/>
        Required,

        /// <remarks/>
        NoPreference,
    }
}
