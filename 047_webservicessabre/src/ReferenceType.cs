namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.w3.org/1999/xlink")]
    public enum ReferenceType
    {
        /// <remarks/>
        simple,

        /// <remarks/>
        extended,

        /// <remarks/>
        locator,

        /// <remarks/>
        arc,

        /// <remarks/>
        resource,

        /// <remarks/>
        title,

        /// <remarks/>
        none,
    }
}
