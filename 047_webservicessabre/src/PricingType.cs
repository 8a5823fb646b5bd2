namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    public enum PricingType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Per stay")]
        Perstay,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Per person")]
        Perperson,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Per night")]
        Pernight,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Per person per night")]
        Perpersonpernight,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Per use")]
        Peruse,
    }
}
