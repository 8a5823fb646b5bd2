namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Save.PNRB", Namespace="http://services.sabre.com/STL/v01")]
    public enum SavePNRB1
    {
        /// <remarks/>
        ON_SUCCESS,

        /// <remarks/>
        NEVER,
    }
}
