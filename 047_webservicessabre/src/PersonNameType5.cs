namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PersonNameType", Namespace="http://services.sabre.com/STL/v01")]
    public enum PersonNameType5
    {
        /// <remarks/>
        Former,

        /// <remarks/>
        Nickname,

        /// <remarks/>
        Alternate,

        /// <remarks/>
        Maiden,
    }
}
