namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Save.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public enum SavePNRB
    {
        /// <remarks/>
        ON_SUCCESS,

        /// <remarks/>
        NEVER,
    }
}
