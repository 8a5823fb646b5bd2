namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProfileType", Namespace="http://services.sabre.com/STL/v01")]
    public enum ProfileType4
    {
        /// <remarks/>
        TVL,

        /// <remarks/>
        AGT,

        /// <remarks/>
        AGY,

        /// <remarks/>
        CRP,

        /// <remarks/>
        OPX,
    }
}
