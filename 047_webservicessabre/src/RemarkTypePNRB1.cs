namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkType.PNRB", Namespace="http://services.sabre.com/STL/v01")]
    public enum RemarkTypePNRB1
    {
        /// <remarks/>
        HS,

        /// <remarks/>
        HD,

        /// <remarks/>
        REG,
    }
}
