namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public enum RequestEnumerationType
    {
        /// <remarks/>
        Stateful,

        /// <remarks/>
        Stateless,

        /// <remarks/>
        Payload,
        // the names below are used by callers in this tree
        Initial = 3,
    }
}
